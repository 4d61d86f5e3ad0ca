// Stand-in for Autodesk's Revit API (RevitAPI.dll), written for this project: command attributes.
using System;

namespace Autodesk.Revit.Attributes
{
    public enum TransactionMode
    {
        Manual = 1
    }

    [AttributeUsage(AttributeTargets.Class, Inherited = false)]
    public class TransactionAttribute : Attribute
    {
        public TransactionAttribute(TransactionMode mode)
        {
        }
    }
}
