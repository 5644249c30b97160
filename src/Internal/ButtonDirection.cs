namespace DevExpress.Xpf.WindowsUI.Internal {
    /// <summary>
    /// The way a FadingButton's arrow points; each name is a visual state of its template.
    /// </summary>
    public enum ButtonDirection {
        Left,
        Right,
        Up,
        Down
    }
}
