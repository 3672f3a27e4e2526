using System.Windows.Controls;
using System.Windows.Controls.Primitives;

namespace TortaNex.Wpf.Styles.CustomTemplates.IconButtons;

/// <summary>
/// A button showing a named icon, with its text as tooltip. A checkable one stays checked like a
/// radio button of its group; one that is not checkable only clicks.
/// </summary>
public class IconButton : RadioButton
{
    public string ImageName { get; set; }

    public string ButtonText
    {
        get => ToolTip as string;
        set => ToolTip = value;
    }

    public bool IsCheckable { get; set; } = true;

    public PlacementMode TooltipPlacement
    {
        get => ToolTipService.GetPlacement(this);
        set => ToolTipService.SetPlacement(this, value);
    }

    protected override void OnToggle()
    {
        if (IsCheckable)
        {
            base.OnToggle();
        }
    }
}

/// <summary>
/// An icon button drawn without background or border.
/// </summary>
public class IconButtonTransparent : IconButton
{
}
