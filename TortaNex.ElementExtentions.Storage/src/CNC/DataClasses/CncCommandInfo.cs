/*
 * Holds one CNC command's settings as a mutable record: the command, its code text, a dimension
 * from start or end, a length and a tolerance. Each property setter stores the value and then
 * raises PropertyChanged with that property's name, so bound views can refresh.
 */
using System.ComponentModel;

namespace TortaNex.ElementExtentions.StorageClasses.CNC.DataClasses
{
    public class CncCommandInfo : INotifyPropertyChanged
    {
        // ***** Fields *****
        private CncCommand command;
        /// <summary>
        /// Starts as an empty string, so the parameterless constructor leaves a non-null code.
        /// </summary>
        private string commandCode = "";
        private double dimensionFromStartEnd;
        private double commandTolerance;
        private double commandLength;
        
        // ***** Constructors *****
        public CncCommandInfo() { }

        /// <summary>
        /// Length comes before tolerance here, unlike the field order, so callers pass length
        /// fourth and tolerance fifth.
        /// </summary>
        public CncCommandInfo(CncCommand command, string commandCode, double dimensionFromStartEnd, double commandLength, double commandTolerance)
        {
            // Fields are set directly, so construction raises no PropertyChanged events.
            this.command = command;
            this.commandCode = commandCode;
            this.dimensionFromStartEnd = dimensionFromStartEnd;
            this.commandLength = commandLength;
            this.commandTolerance = commandTolerance;
        }

        public CncCommand Command
        {
            get { return command;}
            // Raised even when the new value equals the old one.
            set { command = value; OnPropertyChanged(nameof(Command)); }
        }

        public string CommandCode
        {
            get { return commandCode; }
            set { commandCode = value; OnPropertyChanged(nameof(CommandCode)); }
        }

        public double DimensionFromStartEnd
        {
            get { return dimensionFromStartEnd; }
            set { dimensionFromStartEnd = value; OnPropertyChanged(nameof(DimensionFromStartEnd)); }
        }

        public double CommandTolerance
        {
            get { return commandTolerance; }
            set { commandTolerance = value; OnPropertyChanged(nameof(CommandTolerance)); }
        }

        public double CommandLength
        {
            get { return commandLength; }
            set { commandLength = value; OnPropertyChanged(nameof(CommandLength)); }
        }

        public event PropertyChangedEventHandler? PropertyChanged;

        private void OnPropertyChanged(string propertyName)
        {
            // With no subscribers the event is null and nothing is raised.
            PropertyChanged?.Invoke(this, new PropertyChangedEventArgs(propertyName));
        }
    }
}
