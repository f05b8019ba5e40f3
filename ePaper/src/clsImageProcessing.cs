namespace ePaper
{
    /// <summary>
    /// Image processing helper; clsImageResizing keeps a field of this type and calls nothing on it.
    /// </summary>
    public class clsImageProcessing
    {
    }
}
