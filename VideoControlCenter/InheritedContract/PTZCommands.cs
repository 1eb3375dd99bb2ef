namespace VideoControlCenter.InheritedContract
{
    /// <summary>
    /// A pan, tilt or zoom command for a driver's camera.
    /// </summary>
    public enum PTZCommands
    {
        None
    }
}
