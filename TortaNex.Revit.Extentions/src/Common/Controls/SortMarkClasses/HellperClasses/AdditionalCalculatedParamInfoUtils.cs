/*
 * Builds placeholder parameter entries keyed by fixed GUID strings: a "by configuration" choice, a
 * "create new shared parameter" item, and a read-only integer sort mark number. Captions come from
 * Localization.GetString with an English fallback. The extension methods recognise these entries
 * by comparing a uid against the same constants.
 */
using TortaNex.BimCore.Enums;
using TortaNex.BimCore.Models.Parameters;
using TortaNex.ElementExtentions;
using Ac.Mui;

namespace TortaNex.Revit.Extentions.Common.Controls.SortMarkClasses.HellperClasses;

public static class AdditionalCalculatedParamInfoUtils
{
    /// <summary>
    /// The construct methods and the Is checks both read these strings, so changing one value
    /// changes both how an entry is built and how it is recognised.
    /// </summary>
    public static string ByConfigParamGuid = "6D0E0173-3C21-4896-B996-9FB0F8EF743B";
    public static string CreateSharedParamGuid = "9F2B2CB6-2F4E-4915-B0DB-F47B31083911";
    public static string CalculatedSortMarkParamGuid = "954C61B0-1066-4FE2-89EE-4832D32C8857";


    public static ParamInfo ConstructByConfigurationParamInfo()
    {
        return new ParamInfo(ByConfigParamGuid,
            Localization.GetString("globalCaptionParameterByConfiguration",
                "<Select Predefined Configuration with Parameter>"));
    }

    public static ParamInfo ConstructCreateSharedParamParamInfo()
    {
        return new ParamInfo(CreateSharedParamGuid,
            Localization.GetString("globalCaptionCreateNewSharedParameterItem",
                "<Create New Shared Parameter>"));
    }

    /// <summary>
    /// Same caption and uid as the ParamInfo item, but as a ParameterInfo with StorageType.None and
    /// Virtual set.
    /// </summary>
    public static ParameterInfo ConstructCreateSharedParamParameterInfo()
    {
        return new ParameterInfo(Localization.GetString("globalCaptionCreateNewSharedParameterItem",
            "<Create New Shared Parameter>"), Autodesk.Revit.DB.StorageType.None)
        {
            Virtual = true,
            Uid = CreateSharedParamGuid
        };
    }

    /// <summary>
    /// Global source, Integer storage and IsReadOnly set.
    /// </summary>
    public static ParamInfo ConstructSortMarkNumberParameterData()
    {
        return new ParamInfo
        {
            Uid = CalculatedSortMarkParamGuid,
            Name = Localization.GetString("globalCaptionSortMarkNumber", "Sort Mark Number"),
            Source = ParameterSource.Global,
            ParamStorageType = Autodesk.Revit.DB.StorageType.Integer,
            IsReadOnly = true
        };
    }

    /// <summary>
    /// The == comparison is ordinal and case-sensitive, so a lowercase spelling of the same GUID
    /// returns false, and null returns false.
    /// </summary>
    public static bool IsByConfigParam(this string uid)
    {
        return uid == ByConfigParamGuid;
    }

    public static bool IsCreateSharedParamGuid(this string uid)
    {
        return uid == CreateSharedParamGuid;
    }

    public static bool IsCalculatedSortMarkParamGuid(this string uid)
    {
        return uid == CalculatedSortMarkParamGuid;
    }
}
