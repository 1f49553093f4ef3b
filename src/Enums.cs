namespace TaskFacade
{
    public enum SortBy
    {        
        /// <summary>
        /// First member, so it equals zero and is the default for any unset SortBy.
        /// </summary>
        Nothing,
        Title,
        Time
    }

    public enum BackgroundType
    {
        SolidFill,
        Wallpaper
    }

    public enum SlotsAlignmentType
    {
        Horizontal,
        Vertical
    }
}
