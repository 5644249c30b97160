/*
 * Fades a touch-ignoring button in and out through template visual states, one named after
 * Direction and one of "Opaque" or "Transparent" from a private flag; SetIsVisible and
 * OnApplyTemplate both reapply them.
 */
using DevExpress.Xpf.WindowsUI.Base;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Input;
namespace DevExpress.Xpf.WindowsUI.Internal {
    public class FadingButton : Button {
        static FadingButton() {
            new DependencyPropertyRegistrator<FadingButton>()
                .OverrideDefaultStyleKey(DefaultStyleKeyProperty);
        }
        public ButtonDirection Direction { get; set; }
        public FadingButton() {
            ManipulationStarting += FadingButton_ManipulationStarting;
        }
        void FadingButton_ManipulationStarting(object sender, ManipulationStartingEventArgs e) {
            // Cancelling at the start stops any touch manipulation from beginning on this button.
            e.Cancel();
        }
        bool isVisibleCore;
        internal void SetIsVisible(bool isVisible) {
            // Setting the same value again returns early without touching visual states.
            if (isVisible == isVisibleCore) return;
            isVisibleCore = isVisible;
            UpdateVisualState();
        }
        public override void OnApplyTemplate() {
            base.OnApplyTemplate();
            FrameworkElement root = GetTemplateChild("Root") as FrameworkElement;
            // The template root starts fully transparent until the states below apply.
            if (root != null)
                root.Opacity = 0;
            UpdateVisualState();
        }
        protected virtual void UpdateVisualState() {
            // Direction is read only here, so changing it takes effect at the next update; false
            // skips transitions.
            VisualStateManager.GoToState(this, Direction.ToString(), false);
            VisualStateManager.GoToState(this, isVisibleCore ? "Opaque" : "Transparent", false);
        }
    }
}
