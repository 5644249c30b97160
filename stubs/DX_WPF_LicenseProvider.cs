// Stand-in for the maker's licence provider, which can't be had here. It grants no licence: every
// request is refused.
using System;
using System.ComponentModel;

namespace DevExpress.Xpf.Utils.About {
    /// <summary>
    /// The licence provider named by CommandButton's LicenseProvider attribute; always refuses.
    /// </summary>
    public class DX_WPF_LicenseProvider : LicenseProvider {
        public override License GetLicense(LicenseContext context, Type type, object instance, bool allowExceptions) {
            if (allowExceptions)
                throw new LicenseException(type, instance);
            return null;
        }
    }
}
