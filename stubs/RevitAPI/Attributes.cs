// Stand-in for Autodesk's Revit API (RevitAPI.dll), written for this project: command attributes.
using System;

namespace Autodesk.Revit.Attributes
{
    public enum TransactionMode
    {
        Automatic = 0,
        Manual = 1,
        ReadOnly = 2
    }

    [AttributeUsage(AttributeTargets.Class, Inherited = false)]
    public class TransactionAttribute : Attribute
    {
        public TransactionAttribute(TransactionMode mode)
        {
            Mode = mode;
        }

        public TransactionMode Mode { get; }
    }
}
