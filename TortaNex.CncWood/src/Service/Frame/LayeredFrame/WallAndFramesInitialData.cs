/*
 * Bundles a wall-and-frames object with its host attribute and layer info and a list of compound
 * structure layers, all set once by the constructor and read-only from outside.
 */
using TortaNex.CompoundStructureExtensions.Classes;
using TortaNex.Revit.FramingExtensions4D.Classes.Selection;
using Ac.Revit.Framing4D.UI.ViewModels.FrameHostTypes;
using System.Collections.Generic;

namespace TortaNex.CncWood.Service.Frame.LayeredFrame;

public class WallAndFramesInitialData
{
    public WallAndFrames Frame { get; private set; }

    public HostObjectAttrbutesAndLayerInfo FrameHostConfig { get; private set; }
    public List<CompoundStructureLayerInfo> Layers { get; private set; }

    /// <summary>
    /// Stores each argument as given, with no null checks, so the caller's layer list is shared
    /// rather than copied.
    /// </summary>
    public WallAndFramesInitialData(WallAndFrames frame,HostObjectAttrbutesAndLayerInfo frameHostConfig,List<CompoundStructureLayerInfo> layers)
    {
        Frame                 = frame;
        this.FrameHostConfig  = frameHostConfig;
        this.Layers           = layers;
    }
}
