// Stand-in for Microsoft.Xaml.Behaviors (no registry serves it): the action that plays a sound
// when its trigger fires. Only its creation is called (the preloader loads its library).
namespace Microsoft.Xaml.Behaviors.Media
{
    public class PlaySoundAction
    {
    }
}
