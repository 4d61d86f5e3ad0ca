// Stand-in for Microsoft.Xaml.Behaviors.Wpf, written for this project: an action that plays a sound file.
using System;
using System.Windows.Media;

namespace Microsoft.Xaml.Behaviors.Media
{
    public class PlaySoundAction : TriggerAction
    {
        public Uri Source { get; set; }

        public double Volume { get; set; } = 0.5;

        protected internal override void Invoke(object parameter)
        {
            if (Source == null)
            {
                return;
            }

            var player = new MediaPlayer { Volume = Volume };
            player.Open(Source);
            player.Play();
        }
    }
}
