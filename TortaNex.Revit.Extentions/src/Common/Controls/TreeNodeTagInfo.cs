using Autodesk.Revit.DB;
using Bitmap = System.Drawing.Bitmap;

namespace TortaNex.Revit.Extentions.Common.Controls;

/// <summary>
/// 树视图节点标记信息类
/// </summary>
public class TreeNodeTagInfo
{
    #region 字段成员
    /// <summary>
    /// 类别Id
    /// </summary>
    private ElementId _categoryId;

    /// <summary>
    /// 预览图
    /// </summary>
    private Bitmap _previewImage;

    /// <summary>
    /// 类型Id
    /// </summary>
    private ElementId _typeId;

    /// <summary>
    /// 族Id
    /// </summary>
    private ElementId _familyId;
    #endregion

    /// <summary>
    /// 构造函数
    /// </summary>
    /// <param name="catId">类别Id</param>
    /// <param name="typeId">类型Id</param>
    /// <param name="image">预览图</param>
    public TreeNodeTagInfo(ElementId catId, ElementId typeId, Bitmap image)
    {
        // The family Id is never set here and stays null, so code reading FamilyId must allow for
        // a node with no family.
        this._categoryId = catId;
        this._typeId = typeId;
        // The bitmap is kept by reference, not copied, and this class never disposes it.
        this._previewImage = image;
    }

    /// <summary>
    /// 构造函数
    /// </summary>
    /// <param name="catId">类别Id</param>
    /// <param name="famId">族Id</param>
    /// <param name="typeId">类型Id</param>
    /// <param name="image">预览图</param>
    public TreeNodeTagInfo(ElementId catId, ElementId famId, ElementId typeId, Bitmap image)
    {
        this._categoryId = catId;
        this._typeId = typeId;
        this._familyId = famId;
        this._previewImage = image;
    }

    /// <summary>类型Id</summary>
    public ElementId TypeId
    {
        get { return this._typeId; }
        set { this._typeId = value; }
    }

    /// <summary>族Id</summary>
    public ElementId FamilyId
    {
        get { return this._familyId; }
        set { this._familyId = value; }
    }

    /// <summary>预览图</summary>
    public Bitmap PreviewImage
    {
        get { return this._previewImage; }
        set { this._previewImage = value; }
    }

    /// <summary>
    /// Set on its own, never derived from PreviewImage; both constructors leave it false until
    /// assigned.
    /// </summary>
    public bool NoImage { get; set; }

    /// <summary>类别Id</summary>
    public ElementId CategoryId
    {
        get { return this._categoryId; }
        set { this._categoryId = value; }
    }
}
