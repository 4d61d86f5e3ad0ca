/*
 * Stores one CNC command together with its code string and three numeric values, all read and
 * written through plain properties backed by private fields.
 */
using System;
using System.ComponentModel;

namespace PelraZo.ElementExtentions.StorageClasses.CNC.DataClasses
{
    public class CncCommandInfo : INotifyPropertyChanged
    {
        private CncCommand command;
        private string commandCode = "";
        private double dimensionFromStartEnd;
        private double commandTolerance;
        private double commandLength;

        /// <summary>
        /// Leaves CommandCode as an empty string, Command at its default and the three numbers at
        /// zero.
        /// </summary>
        public CncCommandInfo() { }
        /// <summary>
        /// Takes the length before the tolerance, the reverse of the property order, so positional
        /// callers must match this order; commandCode is stored as given, even null.
        /// </summary>
        public CncCommandInfo(CncCommand command, String commandCode, double dimensionFromStartEnd, double commandLength, double commandTolerance)
        {
            this.command = command;
            this.commandCode = commandCode;
            this.dimensionFromStartEnd = dimensionFromStartEnd;
            this.commandLength = commandLength;
            this.commandTolerance = commandTolerance;
        }

        public CncCommand Command { get => command; set => command = value; }
        public string CommandCode { get => commandCode; set => commandCode = value; }
        public double DimensionFromStartEnd { get => dimensionFromStartEnd; set => dimensionFromStartEnd = value; }
        public double CommandTolerance { get => commandTolerance; set => commandTolerance = value; }
        public double CommandLength { get => commandLength; set => commandLength = value; }

        public event PropertyChangedEventHandler PropertyChanged;
    }
}
