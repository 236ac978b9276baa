/*
 * Provides predicates that test an XAttribute against a fixed string, plus identity functions over
 * XElement, each with a signature that fits Func<XAttribute, bool> or Func<XElement, XElement>.
 * Every predicate runs the same path: AttributeAccessor.GetValue reads from the attribute,
 * PaymentGateway.GetValue maps that result, and SingletonHolder1052.StringEquals compares it with
 * a string fetched by id from ResourceStrings, using a StringComparison cast from an integer
 * fetched by id from IntConstants. The methods read and write no fields, so they share no state
 * and need no call order. Both lookups run again on every call rather than being kept.
 */
using ExcelDataReader;
using Microsoft.Win32;
using RestSharp;
using System;
using System.Data;
using System.Diagnostics.Eventing.Reader;
using System.IO.Compression;
using System.Text;
using System.Windows;
using System.Windows.Controls;
using System.Xml.Linq;
using System.Dynamic;
using Singletons;

namespace Controls
{
    public partial class WELVIRELImportExport
    {
        internal sealed partial class DelegateCache
        {
            /// <summary>
            /// Compares the mapped attribute value with resource string 223206 under the mode
            /// stored at integer id 185248. AttributeValueMatches04, 07, 10 and 13 use the same
            /// resource id, but each reads its own mode id, so their results can differ when the
            /// stored modes differ.
            /// </summary>
            internal bool AttributeValueMatches01(XAttribute attribute)
            {
                // The cast to StringComparison does no range check. A stored 4 becomes Ordinal and
                // 5 becomes OrdinalIgnoreCase, while a number outside 0 to 5 still passes the cast
                // and reaches StringEquals unchanged.
                return SingletonHolder1052.StringEquals(PaymentGateway.GetValue(AttributeAccessor.GetValue(attribute)), ResourceStrings.GetString(223206), (StringComparison)IntConstants.GetInt(185248));
            }

            /// <summary>
            /// Same test as AttributeValueMatches01, but against resource string 59537, which is
            /// shared with 05, 08, 11, 14 and 18. The mode id 185252 is four above the previous
            /// method's, and that step holds across every predicate.
            /// </summary>
            internal bool AttributeValueMatches02(XAttribute attribute)
            {
                // C# evaluates arguments left to right, so the attribute is read and mapped before
                // either id lookup runs. An exception from the accessor or the mapping therefore
                // stops the call before any resource is fetched.
                return SingletonHolder1052.StringEquals(PaymentGateway.GetValue(AttributeAccessor.GetValue(attribute)), ResourceStrings.GetString(59537), (StringComparison)IntConstants.GetInt(185252));
            }

            /// <summary>
            /// Returns the reference it was given, not a copy, so any change made later through the
            /// result is a change to the caller's element. A null argument comes back as null.
            /// </summary>
            internal XElement PassThroughElement01(XElement element)
            {
                return element;
            }

            /// <summary>
            /// Behaves exactly like PassThroughElement01; nothing in the result tells the two
            /// apart.
            /// </summary>
            internal XElement PassThroughElement02(XElement element)
            {
                return element;
            }

            /// <summary>
            /// Tests against resource string 59546, the third of the three strings that repeat in
            /// turn through the early predicates, with the mode read from id 185256.
            /// </summary>
            internal bool AttributeValueMatches03(XAttribute attribute)
            {
                return SingletonHolder1052.StringEquals(PaymentGateway.GetValue(AttributeAccessor.GetValue(attribute)), ResourceStrings.GetString(59546), (StringComparison)IntConstants.GetInt(185256));
            }

            /// <summary>
            /// The only argument that differs from AttributeValueMatches01 is the mode id, 185260;
            /// the resource string is the same.
            /// </summary>
            internal bool AttributeValueMatches04(XAttribute attribute)
            {
                return SingletonHolder1052.StringEquals(PaymentGateway.GetValue(AttributeAccessor.GetValue(attribute)), ResourceStrings.GetString(223206), (StringComparison)IntConstants.GetInt(185260));
            }

            /// <summary>
            /// Uses the same string as AttributeValueMatches02; only the mode id, 185264, differs.
            /// </summary>
            internal bool AttributeValueMatches05(XAttribute attribute)
            {
                return SingletonHolder1052.StringEquals(PaymentGateway.GetValue(AttributeAccessor.GetValue(attribute)), ResourceStrings.GetString(59537), (StringComparison)IntConstants.GetInt(185264));
            }

            /// <summary>
            /// Another identity function, returning its argument untouched.
            /// </summary>
            internal XElement PassThroughElement03(XElement element)
            {
                return element;
            }

            internal XElement PassThroughElement04(XElement element)
            {
                return element;
            }

            /// <summary>
            /// Uses resource string 59546 again, now under mode id 185268.
            /// </summary>
            internal bool AttributeValueMatches06(XAttribute attribute)
            {
                return SingletonHolder1052.StringEquals(PaymentGateway.GetValue(AttributeAccessor.GetValue(attribute)), ResourceStrings.GetString(59546), (StringComparison)IntConstants.GetInt(185268));
            }

            /// <summary>
            /// Mode ids climb by four for each predicate, so this seventh one reads 185248 + 6 × 4
            /// = 185272.
            /// </summary>
            internal bool AttributeValueMatches07(XAttribute attribute)
            {
                return SingletonHolder1052.StringEquals(PaymentGateway.GetValue(AttributeAccessor.GetValue(attribute)), ResourceStrings.GetString(223206), (StringComparison)IntConstants.GetInt(185272));
            }

            internal bool AttributeValueMatches08(XAttribute attribute)
            {
                return SingletonHolder1052.StringEquals(PaymentGateway.GetValue(AttributeAccessor.GetValue(attribute)), ResourceStrings.GetString(59537), (StringComparison)IntConstants.GetInt(185276));
            }

            internal XElement PassThroughElement05(XElement element)
            {
                return element;
            }

            internal XElement PassThroughElement06(XElement element)
            {
                return element;
            }

            /// <summary>
            /// The third round of the 223206, 59537, 59546 rotation ends here with 59546 and mode
            /// id 185280.
            /// </summary>
            internal bool AttributeValueMatches09(XAttribute attribute)
            {
                return SingletonHolder1052.StringEquals(PaymentGateway.GetValue(AttributeAccessor.GetValue(attribute)), ResourceStrings.GetString(59546), (StringComparison)IntConstants.GetInt(185280));
            }

            internal bool AttributeValueMatches10(XAttribute attribute)
            {
                return SingletonHolder1052.StringEquals(PaymentGateway.GetValue(AttributeAccessor.GetValue(attribute)), ResourceStrings.GetString(223206), (StringComparison)IntConstants.GetInt(185284));
            }

            internal bool AttributeValueMatches11(XAttribute attribute)
            {
                return SingletonHolder1052.StringEquals(PaymentGateway.GetValue(AttributeAccessor.GetValue(attribute)), ResourceStrings.GetString(59537), (StringComparison)IntConstants.GetInt(185288));
            }

            /// <summary>
            /// Identity function: the same element reference goes in and comes out.
            /// </summary>
            internal XElement PassThroughElement07(XElement element)
            {
                return element;
            }

            internal XElement PassThroughElement08(XElement element)
            {
                return element;
            }

            internal bool AttributeValueMatches12(XAttribute attribute)
            {
                return SingletonHolder1052.StringEquals(PaymentGateway.GetValue(AttributeAccessor.GetValue(attribute)), ResourceStrings.GetString(59546), (StringComparison)IntConstants.GetInt(185292));
            }

            internal bool AttributeValueMatches13(XAttribute attribute)
            {
                return SingletonHolder1052.StringEquals(PaymentGateway.GetValue(AttributeAccessor.GetValue(attribute)), ResourceStrings.GetString(223206), (StringComparison)IntConstants.GetInt(185296));
            }

            internal bool AttributeValueMatches14(XAttribute attribute)
            {
                return SingletonHolder1052.StringEquals(PaymentGateway.GetValue(AttributeAccessor.GetValue(attribute)), ResourceStrings.GetString(59537), (StringComparison)IntConstants.GetInt(185300));
            }

            /// <summary>
            /// One of the paired identity functions that follow each group of three predicates up
            /// to this point.
            /// </summary>
            internal XElement PassThroughElement09(XElement element)
            {
                return element;
            }

            internal XElement PassThroughElement10(XElement element)
            {
                return element;
            }

            /// <summary>
            /// The rotation stops here. Predicates 15, 16 and 17 each compare against a resource id
            /// (228594, 228603 and 228614) that no other method here uses.
            /// </summary>
            internal bool AttributeValueMatches15(XAttribute attribute)
            {
                return SingletonHolder1052.StringEquals(PaymentGateway.GetValue(AttributeAccessor.GetValue(attribute)), ResourceStrings.GetString(228594), (StringComparison)IntConstants.GetInt(185304));
            }

            internal bool AttributeValueMatches16(XAttribute attribute)
            {
                return SingletonHolder1052.StringEquals(PaymentGateway.GetValue(AttributeAccessor.GetValue(attribute)), ResourceStrings.GetString(228603), (StringComparison)IntConstants.GetInt(185308));
            }

            internal bool AttributeValueMatches17(XAttribute attribute)
            {
                return SingletonHolder1052.StringEquals(PaymentGateway.GetValue(AttributeAccessor.GetValue(attribute)), ResourceStrings.GetString(228614), (StringComparison)IntConstants.GetInt(185312));
            }

            /// <summary>
            /// The last identity function. Unlike the earlier ones, it has no second identity
            /// method beside it.
            /// </summary>
            internal XElement PassThroughElement11(XElement element)
            {
                return element;
            }

            /// <summary>
            /// Goes back to resource string 59537 after the three single-use ids, with mode id
            /// 185316.
            /// </summary>
            internal bool AttributeValueMatches18(XAttribute attribute)
            {
                return SingletonHolder1052.StringEquals(PaymentGateway.GetValue(AttributeAccessor.GetValue(attribute)), ResourceStrings.GetString(59537), (StringComparison)IntConstants.GetInt(185316));
            }

            internal bool AttributeValueMatches19(XAttribute attribute)
            {
                return SingletonHolder1052.StringEquals(PaymentGateway.GetValue(AttributeAccessor.GetValue(attribute)), ResourceStrings.GetString(59546), (StringComparison)IntConstants.GetInt(185320));
            }

            /// <summary>
            /// From here through AttributeValueMatches33, each predicate compares against its own
            /// resource id. The ids mostly rise, from 59555 to 59801.
            /// </summary>
            internal bool AttributeValueMatches20(XAttribute attribute)
            {
                return SingletonHolder1052.StringEquals(PaymentGateway.GetValue(AttributeAccessor.GetValue(attribute)), ResourceStrings.GetString(59555), (StringComparison)IntConstants.GetInt(185324));
            }

            internal bool AttributeValueMatches21(XAttribute attribute)
            {
                return SingletonHolder1052.StringEquals(PaymentGateway.GetValue(AttributeAccessor.GetValue(attribute)), ResourceStrings.GetString(59570), (StringComparison)IntConstants.GetInt(185328));
            }

            internal bool AttributeValueMatches22(XAttribute attribute)
            {
                return SingletonHolder1052.StringEquals(PaymentGateway.GetValue(AttributeAccessor.GetValue(attribute)), ResourceStrings.GetString(59595), (StringComparison)IntConstants.GetInt(185332));
            }

            internal bool AttributeValueMatches23(XAttribute attribute)
            {
                return SingletonHolder1052.StringEquals(PaymentGateway.GetValue(AttributeAccessor.GetValue(attribute)), ResourceStrings.GetString(59618), (StringComparison)IntConstants.GetInt(185336));
            }

            internal bool AttributeValueMatches24(XAttribute attribute)
            {
                return SingletonHolder1052.StringEquals(PaymentGateway.GetValue(AttributeAccessor.GetValue(attribute)), ResourceStrings.GetString(59641), (StringComparison)IntConstants.GetInt(185340));
            }

            internal bool AttributeValueMatches25(XAttribute attribute)
            {
                return SingletonHolder1052.StringEquals(PaymentGateway.GetValue(AttributeAccessor.GetValue(attribute)), ResourceStrings.GetString(59658), (StringComparison)IntConstants.GetInt(185344));
            }

            internal bool AttributeValueMatches26(XAttribute attribute)
            {
                // Resource id 59675 with mode id 185348. As in every predicate, the accessor,
                // mapping and comparison steps are the same; only the two ids change.
                return SingletonHolder1052.StringEquals(PaymentGateway.GetValue(AttributeAccessor.GetValue(attribute)), ResourceStrings.GetString(59675), (StringComparison)IntConstants.GetInt(185348));
            }

            internal bool AttributeValueMatches27(XAttribute attribute)
            {
                return SingletonHolder1052.StringEquals(PaymentGateway.GetValue(AttributeAccessor.GetValue(attribute)), ResourceStrings.GetString(59698), (StringComparison)IntConstants.GetInt(185352));
            }

            internal bool AttributeValueMatches28(XAttribute attribute)
            {
                return SingletonHolder1052.StringEquals(PaymentGateway.GetValue(AttributeAccessor.GetValue(attribute)), ResourceStrings.GetString(59717), (StringComparison)IntConstants.GetInt(185356));
            }

            internal bool AttributeValueMatches29(XAttribute attribute)
            {
                return SingletonHolder1052.StringEquals(PaymentGateway.GetValue(AttributeAccessor.GetValue(attribute)), ResourceStrings.GetString(59742), (StringComparison)IntConstants.GetInt(185360));
            }

            internal bool AttributeValueMatches30(XAttribute attribute)
            {
                return SingletonHolder1052.StringEquals(PaymentGateway.GetValue(AttributeAccessor.GetValue(attribute)), ResourceStrings.GetString(59755), (StringComparison)IntConstants.GetInt(185364));
            }

            internal bool AttributeValueMatches31(XAttribute attribute)
            {
                return SingletonHolder1052.StringEquals(PaymentGateway.GetValue(AttributeAccessor.GetValue(attribute)), ResourceStrings.GetString(59784), (StringComparison)IntConstants.GetInt(185368));
            }

            internal bool AttributeValueMatches32(XAttribute attribute)
            {
                // Resource id 16716 breaks the rising run of its neighbours. The call path is
                // unchanged, so only the fetched text and the mode id 185372 differ.
                return SingletonHolder1052.StringEquals(PaymentGateway.GetValue(AttributeAccessor.GetValue(attribute)), ResourceStrings.GetString(16716), (StringComparison)IntConstants.GetInt(185372));
            }

            internal bool AttributeValueMatches33(XAttribute attribute)
            {
                // The final predicate. Its mode id 185376 equals 185248 + 32 × 4, which fits its
                // place as the thirty-third method in the sequence.
                return SingletonHolder1052.StringEquals(PaymentGateway.GetValue(AttributeAccessor.GetValue(attribute)), ResourceStrings.GetString(59801), (StringComparison)IntConstants.GetInt(185376));
            }
        }
    }
}
