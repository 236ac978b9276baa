using Welrerix.UPC4000.Support;

namespace Welrerix.UPC4000.Support.Placeholder
{
    /// <summary>
    /// Placeholder written as '&lt;' in a text rule, with Id AddressTextPlaceholder.
    /// </summary>
    public class AddressTextPlaceholder : Placeholder
    {
        public AddressTextPlaceholder()
        {
        }


        /// <summary>
        /// The symbol must stay unique among all placeholders so a rule char maps to one type.
        /// </summary>
        public override char GetChar()
        {
            return '<';
        }

        public override string GetLabelText()
        {
            return Resources.Language.GetAddressText();
        }

        public override string GetDescriptionText()
        {
            return Resources.Language.Get_Address_Hint();
        }

        public override Placeholder.Type Id { get { return Placeholder.Type.AddressTextPlaceholder; } }
    }
}
