namespace MiteVelToolkit.App
{
    /// <summary>
    /// The process that hosts the modules. The tray comes first, so an unset host is never taken
    /// for the agent.
    /// </summary>
    public enum VCHostProcess
    {
        SystemTray,
        Agent
    }
}
