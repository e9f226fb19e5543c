/*
 * Handler that receives a report's new name as its only argument.
 */
namespace TorneDex.Gui.Box
{
    public delegate void ReportNameChange(string newName);
}
