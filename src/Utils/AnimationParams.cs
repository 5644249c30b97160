namespace DevExpress.Xpf.WindowsUI.Utils {
    /// <summary>
    /// Parameters of one of ControlInfo's animations (fade, horizontal, vertical).
    /// </summary>
    internal class AnimationParams {
    }
}
