using System.Windows;
using System.Windows.Controls;
using System.Windows.Media.Animation;
using System.Windows.Media.Effects;
using System.Windows.Automation.Peers;
using DevExpress.Xpf.WindowsUI;
using DevExpress.Xpf.WindowsUI.Internal;
using DevExpress.Xpf.WindowsUI.Base;
using System.Windows.Threading;
using System.Windows.Automation.Provider;
using DevExpress.Xpf.WindowsUI.Utils;

namespace DevExpress.Xpf.WindowsUI {
    /// <summary>
    /// Contains properties that are used in collection animation (position, time, generation) when other items added/removed
    /// </summary>
    internal class ControlInfo : DependencyObject {
        /// <summary>
        /// Represents animation parameters for fading
        /// </summary>
        public AnimationParams AnimationFade;
        /// <summary>
        /// Represents animation parameters for movement to the left or to the right
        /// </summary>
        public AnimationParams AnimationHorizontal;
        /// <summary>
        /// Represents animation parameters for movement to the top or to the bottom
        /// </summary>
        public AnimationParams AnimationVertical;
        /// <summary>
        /// Represents old position before animation
        /// </summary>
        public Point OldCoords = new Point();
        /// <summary>
        /// Represents new Position after animation
        /// </summary>
        public Point NewCoords = new Point();
        /// <summary>
        /// Represents generation of the animation.
        /// </summary>
        public int Generation;
        /// <summary>
        /// If true than this tile should be animated with fading in
        /// </summary>
        private bool fadingIn;
        /// <summary>
        /// Setting this to true clears FadingOut, so an item never fades in and out at once;
        /// setting it to false leaves FadingOut as it is.
        /// </summary>
        public bool FadingIn {
            get { return fadingIn; }
            set {
                fadingIn = value;
                if (value)
                    fadingOut = false;
            }
        }
        /// <summary>
        /// If true than this tile should be animated with fading out
        /// </summary>
        private bool fadingOut;
        /// <summary>
        /// Setting this to true clears FadingIn, so the two fade flags are never both true; false
        /// clears only this flag.
        /// </summary>
        public bool FadingOut {
            get { return fadingOut; }
            set {
                fadingOut = value;
                if (value)
                    fadingIn = false;
            }
        }
        /// <summary>
        /// Determines whether a tile is new and had not been yet rendered. If true than this tile shouldn't be animated
        /// </summary>
        public bool IsNew = true;
        /// <summary>
        /// Attached double property, default 0.0; its change callback is the empty
        /// animation_Changed, so setting it has no side effect here.
        /// </summary>
        public static readonly DependencyProperty ProgressWatcherProperty;

        /// <summary>
        /// Registration runs once per type before first use, so ProgressWatcherProperty is set
        /// before any instance reads it.
        /// </summary>
        static ControlInfo() {
            var registrator = new DependencyPropertyRegistrator<ControlInfo>();
            registrator.RegisterAttached("ProgressWatcher", ref ProgressWatcherProperty, 0.0, animation_Changed);
        }

        /// <summary>
        /// Intentionally does nothing; the callback exists only to satisfy the registration
        /// signature.
        /// </summary>
        private static void animation_Changed(DependencyObject sender, DependencyPropertyChangedEventArgs e) {
        }

        /// <summary>
        /// Instance wrapper over the attached property, so a storyboard can target it on this
        /// object like a normal dependency property.
        /// </summary>
        public double ProgressWatcher {
            get { return (double)GetValue(ProgressWatcherProperty); }
            set { SetValue(ProgressWatcherProperty, value); }
        }
    }
}
