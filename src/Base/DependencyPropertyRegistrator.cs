using System.Windows;

namespace DevExpress.Xpf.WindowsUI.Base {
    /// <summary>
    /// Registers and overrides dependency properties for the owner type T, from T's static constructor.
    /// </summary>
    public class DependencyPropertyRegistrator<T> where T : DependencyObject {
        /// <summary>
        /// Overrides the given DefaultStyleKey property's metadata for T with T itself as the key, so
        /// T's own theme style applies.
        /// </summary>
        public void OverrideDefaultStyleKey(DependencyProperty defaultStyleKeyProperty) {
            defaultStyleKeyProperty.OverrideMetadata(typeof(T), new FrameworkPropertyMetadata(typeof(T)));
        }
        /// <summary>
        /// Registers an attached property owned by T, of the default value's type, with that default
        /// and that change callback, and stores it in property.
        /// </summary>
        public void RegisterAttached<TValue>(string name, ref DependencyProperty property, TValue defaultValue, PropertyChangedCallback changed) {
            property = DependencyProperty.RegisterAttached(name, typeof(TValue), typeof(T), new PropertyMetadata(defaultValue, changed));
        }
    }
}
