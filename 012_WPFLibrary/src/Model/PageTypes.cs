namespace WPFLibrary.Model
{
    /// <summary>Kind of a colour table: a palette of indexed colours, or RGB colours.</summary>
    public enum TableType
    {
        CTT_Palette,
        CTT_RGB
    }

    /// <summary>The page that shows a colour table: palette, RGB colour boxes, or the free Windows RGB colour.</summary>
    public enum PageTypes
    {
        IDC_CT_PALETTE,
        IDC_CT_RGB,
        IDC_CT_WINDOWS_RGB
    }
}
