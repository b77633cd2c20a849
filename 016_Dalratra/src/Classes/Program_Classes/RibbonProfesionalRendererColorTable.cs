namespace Dalratra.Classes.Program_Classes
{
    /// <summary>The colour table of the ribbon's professional renderer that ThemeTools keeps for the windows (no colours are read from it in this build).</summary>
    public class RibbonProfesionalRendererColorTable
    {
    }
}
