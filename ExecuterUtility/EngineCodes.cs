namespace ExecuterUtility
{
    /// <summary>
    /// Values the viewer control takes for its AutoAdjust property.
    /// </summary>
    public enum AutoAdjust
    {
        APPLY_AUTO_ADJUST_DISABLE = 0
    }

    /// <summary>
    /// Format codes of the viewer control's save calls: the image type of SaveAsImagefile and the
    /// option of SetSaveExcelOption.
    /// </summary>
    public enum FormatType
    {
        TYPE_IMAGEFILE_TIF = 0,
        TYPE_IMAGEFILE_BMP = 1,
        TYPE_IMAGEFILE_GIF = 2,
        TYPE_IMAGEFILE_JPG = 3,
        TYPE_IMAGEFILE_PNG = 4,
        TYPE_EXCEL_HIDE_DETAIL = 1
    }

    /// <summary>
    /// Type codes of the MML records written to stdout.
    /// </summary>
    public enum MmlNotifyType
    {
        MML_NOTIFY_DOCUMENT = 1,
        MML_NOTIFY_FINISHED = 2,
        MML_NOTIFY_HEAD = 3,
        MML_NOTIFY_PAGE = 4
    }

    /// <summary>
    /// Finish codes of the viewer control's PrintButtonFinished event.
    /// </summary>
    public enum PrintButtonType
    {
        PRINT_CANCEL_BUTTON_CLICKED = 2
    }
}
