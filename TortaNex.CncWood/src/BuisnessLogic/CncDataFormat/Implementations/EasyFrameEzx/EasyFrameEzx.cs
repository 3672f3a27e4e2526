/*
 * Flattens an EasyFrame EZF batch into an EZX data set. CreateEzxFromEzfBatch walks jobs, bundles,
 * building components and parts in order and emits one flat part record per part, carrying the
 * names of its job, bundle and component alongside the part's own data. The nested classes are
 * plain property containers for that output, and their list properties are pre-created so they
 * start empty rather than null.
 */
using EasyFrameEzf.EasyFrameEzf;
using System;
using System.Collections.Generic;
using System.Linq;

namespace TortaNex.CncWood.BuisnessLogic.CncDataFormat.Implementations.EasyFrameEzx
{
    public class EasyFrameEzx
    {
        public class EasyFrameData
        {
            public List<EzxPart> ArrayOfEzxPart { get; set; } = new List<EzxPart>();
            public EzxParameterSet EzxParameters { get; set; } = new EzxParameterSet();
        }

        public class EzxParameterSet
        {
            public String SourceApplication { get; set; }
        }

        public class EzxPart
        {
            public string JobName { get; set; }
            public string PackageName { get; set; }
            public string StructureName { get; set; }
            public string MaterialName { get; set; }
            public string PartTypeName { get; set; }
            public List<EzxPoint2d> ElevationPoints { get; set; } = new List<EzxPoint2d>();
            public List<EzxPoint2d> PlanviewPoints { get; set; } = new List<EzxPoint2d>();
            public List<string> FixedLabels { get; set; } = new List<string>();
            /// <summary>
            /// Not initialised here, so it is null unless set; the conversion always sets it.
            /// </summary>
            public Optional Optionals { get; set; }
        }

        public class Optional
        {
            public string PartId { get; set; }
            public string SubAssemblyName { get; set; }
            public int FamilyTypeId { get; set; }
            public int PackageLayer { get; set; }
            public bool DoNotCut { get; set; }
            public bool IsSheet { get; set; }
            public List<string> Instructions { get; set; } = new List<string>();
        }

        public class EzxPoint2d
        {
            public double X { get; set; }
            public double Y { get; set; }
        }

        public class EyxParameters
        {
        }

        /// <summary>
        /// A null collection anywhere in the batch makes this method throw, because neither foreach
        /// nor Select accepts a null source.
        /// </summary>
        public static EasyFrameData CreateEzxFromEzfBatch(EasyFrameEzf.EasyFrameEzf.Batch ezfBatch)
        {
            EasyFrameData result = new EasyFrameData();
            foreach (Job item in ezfBatch.Jobs)
            {
                foreach (var bundle in item.Bundles)
                {
                    foreach (var struc in bundle.BuildingComponents)
                    {
                        foreach (var part in struc.Parts)
                        {
                            // Points are copied into new EzxPoint2d objects. DoNotCut is the
                            // inverse of CutMe, so a part with CutMe true gets DoNotCut false.
                            // FixedLabels, SubAssemblyName, IsSheet and Instructions are not
                            // filled, so they keep their defaults: an empty list, null, false and
                            // an empty list.
                            EzxPart ezxPart = new EzxPart()
                            {
                                JobName = item.JobName,
                                PackageName = bundle.BundleName,
                                StructureName = struc.ComponentName,
                                MaterialName = part.Material,
                                PartTypeName = part.PartTypeName,
                                ElevationPoints = part.ElevationPoints.Select(pp => new EzxPoint2d { X = pp.X, Y = pp.Y }).ToList(),
                                PlanviewPoints = part.PlanviewPoints.Select(pp => new EzxPoint2d { X = pp.X, Y = pp.Y }).ToList(),
                                Optionals = new Optional()
                                {
                                    PartId = part.PartId,
                                    FamilyTypeId = part.FamilyTypeId,
                                    PackageLayer = part.BundleLayer,
                                    DoNotCut = !part.CutMe
                                }
                            };
                            // Parts are appended in batch order: job by job, then bundle,
                            // component and part.
                            result.ArrayOfEzxPart.Add(ezxPart);
                        }
                    }
                }
            }
            // SourceApplication is set once, after all parts, from the current package's display
            // name and version joined by a space.
            result.EzxParameters.SourceApplication = string.Format("{0} {1}", CurrentPackage.Component.DisplayName, CurrentPackage.Component.DisplayVersion);
            return result;
        }
    }
}
