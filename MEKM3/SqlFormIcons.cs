namespace MEKM3
{
    /// <summary>
    /// Icon height of the database dialogs (open, create, grant database): set with the icon
    /// size of the main window, as for RessourceIcons.
    /// </summary>
    public static class SqlFormIcons
    {
        public static int IconHeight { get; set; } = 24;
    }
}
