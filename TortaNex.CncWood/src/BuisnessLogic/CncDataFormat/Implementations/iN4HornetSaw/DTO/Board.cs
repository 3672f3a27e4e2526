/*
 * Holds the saw's data objects. A board carries its label, family member, end angles, bevels,
 * board feet, material and two outlines of 2D points. The wrapper pairs each board with the frame,
 * layer and parsed member it came from.
 */
using System.Collections.Generic;

namespace TortaNex.CncWood.BuisnessLogic.CncDataFormat.Implementations.iN4HornetSaw.DTO
{
    /// <summary>
    /// One board for the saw; lengths in decimal inches, angles in degrees.
    /// </summary>
    public class Board
    {
        public string BoardGuid { get; set; }
        public string Label { get; set; }
        public string FamilyMemberName { get; set; }
        public int FamilyMember { get; set; }
        public double StartAngle { get; set; }
        public double EndAngle { get; set; }
        public double StartBevel { get; set; }
        public double EndBevel { get; set; }
        public double BoardFeet { get; set; }
        public Material Material { get; set; }
        /// <summary>
        /// Unlike the EZF classes, neither outline list has an initializer, so both stay null until
        /// they are assigned.
        /// </summary>
        public List<Point> ElevationView { get; set; }
        public List<Point> BottomView { get; set; }
    }

    public class Material
    {
        public string Description { get; set; }
        public string Grade { get; set; }
        public string Species { get; set; }
        public string Size { get; set; }
        public double ActualThickness { get; set; }
        public double ActualWidth { get; set; }
        public double ActualLength { get; set; }
    }

    public class Point
    {
        public double X { get; set; }
        public double Y { get; set; }
    }

    /// <summary>
    /// A board with the member it was made from.
    /// </summary>
    public class In4HornetSawFramePartWrapper
    {
        /// <summary>
        /// Both the board and the source are stored by reference exactly as given, and neither is
        /// checked for null.
        /// </summary>
        public In4HornetSawFramePartWrapper(Board board, Interfaces.BeamAsPartProviderArgs source)
        {
            Board = board;
            Source = source;
        }

        public Board Board { get; }
        public Interfaces.BeamAsPartProviderArgs Source { get; }
    }
}
