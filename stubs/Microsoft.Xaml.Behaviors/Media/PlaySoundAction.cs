// Stand-in for Microsoft.Xaml.Behaviors.Wpf, written for this project: the play-sound action type (created only to load the assembly).
namespace Microsoft.Xaml.Behaviors.Media
{
    public class PlaySoundAction
    {
    }
}
