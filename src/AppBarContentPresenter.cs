/*
 * Subclasses ContentPresenter without adding behavior; its internal constructor limits creation to
 * code inside this assembly.
 */
using System.Windows.Controls;
using System.Windows;
using System.Windows.Automation.Peers;
using DevExpress.Xpf.WindowsUI.Utils;

namespace DevExpress.Xpf.WindowsUI {
    internal class AppBarContentPresenter : ContentPresenter {
        internal AppBarContentPresenter() { }
    }
}
