/*
 * These are plain data classes with no behaviour. Every list property starts as an empty list
 * rather than null, so a builder can add jobs, bundles, components, parts and points straight
 * away.
 */
using System.Collections.Generic;

namespace EasyFrameEzf.EasyFrameEzf
{
    /// <summary>
    /// An EZF batch: jobs of bundles of building components of parts.
    /// </summary>
    public class Batch
    {
        public List<Job> Jobs { get; set; } = new List<Job>();
    }

    public class Job
    {
        public string JobName { get; set; }
        public List<Bundle> Bundles { get; set; } = new List<Bundle>();
    }

    public class Bundle
    {
        public string BundleName { get; set; }
        public List<BuildingComponent> BuildingComponents { get; set; } = new List<BuildingComponent>();
    }

    public class BuildingComponent
    {
        public string ComponentName { get; set; }
        public List<Part> Parts { get; set; } = new List<Part>();
    }

    public class Part
    {
        public string PartId { get; set; }
        public string Material { get; set; }
        public string PartTypeName { get; set; }
        public int FamilyTypeId { get; set; }
        public int BundleLayer { get; set; }
        public bool CutMe { get; set; }
        /// <summary>
        /// The outline points are kept in the order they are added; elevation and plan outlines are
        /// separate lists.
        /// </summary>
        public List<Point> ElevationPoints { get; set; } = new List<Point>();
        public List<Point> PlanviewPoints { get; set; } = new List<Point>();
    }

    /// <summary>
    /// This 2D point belongs to this format and is a separate type from the host's XYZ and from the
    /// saw DTO's Point of the same name.
    /// </summary>
    public class Point
    {
        public double X { get; set; }
        public double Y { get; set; }
    }
}
