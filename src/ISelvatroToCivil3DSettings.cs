namespace SelvatroToCivil3DPlugin
{
    /// <summary>
    /// The plugin's settings interface; the wrappers only cast the plugin object to it and invoke its
    /// methods by name (Wrapper.WrapperMethodCall), so it declares no members.
    /// </summary>
    public interface ISelvatroToCivil3DSettings
    {
    }
}
