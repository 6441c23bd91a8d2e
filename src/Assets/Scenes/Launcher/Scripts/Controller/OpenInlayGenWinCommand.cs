
/*
 * Declares a notification command whose Excetue override skips the base SimpleCommand call.
 */
using com.drarilia.xianxia.protocols.proto;

namespace Assets.Scenes.Launcher.Scripts.Controller
{
    public class OpenInlayGenWinCommand : SimpleCommand
    {
        public override void Excetue(INotification note)
        {
        }
    }

}
