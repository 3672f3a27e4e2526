using Autodesk.Revit.DB;
using TortaNex.BimCore.Enums;

namespace TortaNex.BimCore.Models.Parameters
{
    /// <summary>
    /// A parameter entry as lists show it
    /// </summary>
    public class ParamInfo
    {
        public ParamInfo()
        {
        }

        public ParamInfo(string uid, string name)
        {
            Uid = uid;
            Name = name;
        }

        public string Uid { get; set; }
        public string Name { get; set; }
        public ParameterSource Source { get; set; }
        public StorageType ParamStorageType { get; set; }
        public bool IsReadOnly { get; set; }
    }

    /// <summary>
    /// A parameter entry known by name and storage type; a virtual one is not in the model
    /// </summary>
    public class ParameterInfo : ParamInfo
    {
        public ParameterInfo(string name, StorageType storageType)
        {
            Name = name;
            ParamStorageType = storageType;
        }

        public bool Virtual { get; set; }
    }
}
