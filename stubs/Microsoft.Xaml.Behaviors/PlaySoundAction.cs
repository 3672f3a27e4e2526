// Stand-in for the package Microsoft.Xaml.Behaviors.Wpf, which is not served here: only the action
// that the project constructs, which plays nothing.
namespace Microsoft.Xaml.Behaviors.Media
{
    public class PlaySoundAction
    {
    }
}
