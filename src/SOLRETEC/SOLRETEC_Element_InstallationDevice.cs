namespace SOLRETEC
{
    /// <summary>
    /// A device of the installation, as a detector or input item of the view carries it in its
    /// Tag: its bus address and its short name.
    /// </summary>
    public class SOLRETEC_Element_InstallationDevice
    {
        public byte gbDevAdr { get; set; }

        public string ShortName { get; set; }

        public string GetShortName()
        {
            return ShortName;
        }
    }
}
