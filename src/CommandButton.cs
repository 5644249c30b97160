/*
 * Button subclass whose static constructor registers a default style key override, and which lets
 * internal code fire its click logic.
 */
using System.Windows;
using System.Windows.Controls;
using DevExpress.Xpf.WindowsUI.Base;
using DevExpress.Xpf.WindowsUI.Internal;
using System.Windows.Automation.Provider;
using System.Windows.Automation.Peers;

namespace DevExpress.Xpf.WindowsUI {
    [System.ComponentModel.LicenseProvider(typeof(DevExpress.Xpf.Utils.About.DX_WPF_LicenseProvider))]
    public class CommandButton : Button {
        static CommandButton() {
            var registrator = new DependencyPropertyRegistrator<CommandButton>();
            registrator.OverrideDefaultStyleKey(FrameworkElement.DefaultStyleKeyProperty);
        }
        public CommandButton() { }

        /// <summary>
        /// Wraps protected OnClick so callers inside this assembly can run the button's click
        /// handling.
        /// </summary>
        internal void OnClickInternal() {
            this.OnClick();
        }
    }
}
