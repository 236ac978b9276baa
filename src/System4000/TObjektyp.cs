namespace System4000
{
    /// <summary>
    /// The kind of object a QUAVIDEXObjText refers to (TObjekt.Typ as decimal text). A text logo is
    /// the object text of type Logo.
    /// </summary>
    public enum TObjektyp
    {
        Text = QUAVIDEXObjText_TypEnum.Logo
    }
}
