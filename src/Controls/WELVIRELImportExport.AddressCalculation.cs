/*
 * Builds input elements for this control from a code value and combines address parts into group
 * strings and output addresses. BuildInputElement fills in an interrupt held in an
 * InterruptContext, filters the global view item's interrupts with that context, and then either
 * looks up an existing input or searches for a free offset and kind pair, creates a new input from
 * it and hands the context's RegisterInterrupt to a dispatcher-priority call. CalcBCDGroup splits
 * each of four strings into two pieces and joins them in one string. CalcHEXGroup parses four
 * numbers and sums them with weights, and GetOutAdressFromKaskadeSegDig picks one of three address
 * formulas by device type.
 */
using SYLELIA.System4000;
using Singletons;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Threading;

namespace Controls
{
    public partial class WELVIRELImportExport
    {
        /// <summary>
        /// Returns the result of StaticHolder22 given an object derived from m_globalviewitem, the
        /// chosen or newly built input converted by InstanceHolder0182, an empty string, and a flag
        /// that is true when its table constant is nonzero. When useDefault is true, par1 is used
        /// only in the new input's description text and its code field.
        /// </summary>
        private InputElement BuildInputElement(codesEnumWELVIREL par1, bool useDefault = false)
        {
            // The context object carries Owner, Interrupt and InterruptList into the predicates
            // and the RegisterInterrupt action used below, so its fields must be set before those
            // run.
            InterruptContext data = new InterruptContext();
            data.Owner = this;
            // Both start from table constants and keep these values unless the search loop below
            // breaks on a hit, in which case w becomes the matching kind and as_ the free offset.
            Int32 as_ = IntConstants.cf8e46887a7e6958970ce6eaf52ab5ffa(97256);
            Int32 w = IntConstants.cf8e46887a7e6958970ce6eaf52ab5ffa(97260);

            TKDIMTInterrupt inGetRawData = SingletonHolder1194.c9dc57f1eada42d8ddc24cb384e491d28();
            ControllerHolder2.ccbe6c0b6b3ad96a9f5a30d2c58368207(inGetRawData, (eInterruptType)(byte)IntConstants.cf8e46887a7e6958970ce6eaf52ab5ffa(97264));
            SharedHolder1323.ccbe6c0b6b3ad96a9f5a30d2c58368207(inGetRawData, ResourceStrings.cb8f35fb54e83ab07effebd4d9382ee18(13512));
            InstanceHolder0672.ccbe6c0b6b3ad96a9f5a30d2c58368207(inGetRawData, ResourceStrings.cb8f35fb54e83ab07effebd4d9382ee18(58162));
            // Interrupt is stored in the context here, before the remaining setters run and before
            // the context's predicates filter the lists below.
            data.Interrupt = inGetRawData;
            SingletonHolder0118.ccbe6c0b6b3ad96a9f5a30d2c58368207(data.Interrupt, ResourceStrings.cb8f35fb54e83ab07effebd4d9382ee18(13512));
            c25d49a804110e3026a523adb571bdab0.ccbe6c0b6b3ad96a9f5a30d2c58368207(data.Interrupt, ResourceStrings.cb8f35fb54e83ab07effebd4d9382ee18(13512));
            cb94e68c825fc33671e99a988213a5761.ccbe6c0b6b3ad96a9f5a30d2c58368207(data.Interrupt, ResourceStrings.cb8f35fb54e83ab07effebd4d9382ee18(56630));
            SharedHolder0514.ccbe6c0b6b3ad96a9f5a30d2c58368207(data.Interrupt, ResourceStrings.cb8f35fb54e83ab07effebd4d9382ee18(56630));
            SharedHolder0623.ccbe6c0b6b3ad96a9f5a30d2c58368207(data.Interrupt, ResourceStrings.cb8f35fb54e83ab07effebd4d9382ee18(56630));
            SingletonHolder85.ccbe6c0b6b3ad96a9f5a30d2c58368207(data.Interrupt, ResourceStrings.cb8f35fb54e83ab07effebd4d9382ee18(56630));

            TKDIMTIn par2;
            // With useDefault the interrupt gets the same resource string written into several
            // fields above; otherwise par1 goes through SharedInstanceHolder29 to an Int32 code
            // and then through the ref conversion.
            if (useDefault)
                SharedHolder0172.ccbe6c0b6b3ad96a9f5a30d2c58368207(data.Interrupt, ResourceStrings.cb8f35fb54e83ab07effebd4d9382ee18(56630));
            else
            {
                Int32 code = SharedInstanceHolder29.c9dc57f1eada42d8ddc24cb384e491d28((object)par1);
                SharedHolder0172.ccbe6c0b6b3ad96a9f5a30d2c58368207(data.Interrupt, InstanceHolder1247.c9dc57f1eada42d8ddc24cb384e491d28(ref code));
            }

            // The filtered list is kept in the context, so the count test that follows and the
            // later predicate on data both work on the same snapshot.
            data.InterruptList = ((IEnumerable<TKDIMTInterrupt>)SharedDefaultHolder015.ccbe6c0b6b3ad96a9f5a30d2c58368207(InstanceHolder293.ccbe6c0b6b3ad96a9f5a30d2c58368207(StaticHolder0112.ccbe6c0b6b3ad96a9f5a30d2c58368207(m_globalviewitem))))
                .Where(data.c1f5da18d2a3070e858b1536ad748f6a6).ToList();
            // Above the threshold an existing input is picked by the second context predicate;
            // FirstOrDefault leaves par2 null when none matches, and that null goes on into the
            // final conversion.
            if (InstanceHolder11611.ccbe6c0b6b3ad96a9f5a30d2c58368207(data.InterruptList) > IntConstants.cf8e46887a7e6958970ce6eaf52ab5ffa(97268))
                par2 = ((IEnumerable<TKDIMTIn>)PromptHolder.ccbe6c0b6b3ad96a9f5a30d2c58368207(InstanceHolder293.ccbe6c0b6b3ad96a9f5a30d2c58368207(StaticHolder0112.ccbe6c0b6b3ad96a9f5a30d2c58368207(m_globalviewitem))))
                    .Where(data.c58a4145075d1fd8fb26d8eee0d7bef5e).FirstOrDefault();
            else
            {
                // IsSecondaryKind reads state.ExpectedKind, so each pass filters inputs for the
                // kind the loop counter currently holds.
                Counter state = new Counter();
                List<Int32> l;
                for (state.ExpectedKind = IntConstants.cf8e46887a7e6958970ce6eaf52ab5ffa(97272); state.ExpectedKind < IntConstants.cf8e46887a7e6958970ce6eaf52ab5ffa(97296); state.ExpectedKind += IntConstants.cf8e46887a7e6958970ce6eaf52ab5ffa(97292))
                {
                    // l holds the offsets already taken by inputs of the current kind.
                    l = ((IEnumerable<TKDIMTIn>)PromptHolder.ccbe6c0b6b3ad96a9f5a30d2c58368207(InstanceHolder293.ccbe6c0b6b3ad96a9f5a30d2c58368207(StaticHolder0112.ccbe6c0b6b3ad96a9f5a30d2c58368207(m_globalviewitem))))
                        .Where(state.IsSecondaryKind).Select<TKDIMTIn, Int32>(DelegateCache.Instance.GetInputOffset).ToList();
                    // Except keeps the generated candidates that are not in l; FirstOrDefault
                    // gives 0 when every candidate is taken, so as_ is 0 for a full kind.
                    as_ = Enumerable.Except(SharedHolder1134.c9dc57f1eada42d8ddc24cb384e491d28(IntConstants.cf8e46887a7e6958970ce6eaf52ab5ffa(97276), IntConstants.cf8e46887a7e6958970ce6eaf52ab5ffa(97280)), l).FirstOrDefault();
                    // The comparison of as_ against a constant is turned into 1 or 0 and matched
                    // with another constant; on a match the current kind is kept and the search
                    // stops. Without a match, w keeps its starting value while as_ keeps the last
                    // pass's result.
                    if ((as_ > IntConstants.cf8e46887a7e6958970ce6eaf52ab5ffa(97284) ? 1 : 0) == IntConstants.cf8e46887a7e6958970ce6eaf52ab5ffa(97288))
                    {
                        w = state.ExpectedKind;
                        break;
                    }
                }
                // The chosen kind and offset are written into the interrupt through the same ref
                // conversion used for the new input further down.
                SingletonHolder0118.ccbe6c0b6b3ad96a9f5a30d2c58368207(data.Interrupt, InstanceHolder1247.c9dc57f1eada42d8ddc24cb384e491d28(ref w));
                c25d49a804110e3026a523adb571bdab0.ccbe6c0b6b3ad96a9f5a30d2c58368207(data.Interrupt, InstanceHolder1247.c9dc57f1eada42d8ddc24cb384e491d28(ref as_));

                // The action is bound to data, so RegisterInterrupt sees the interrupt as
                // configured above whenever it is invoked.
                SharedHolder0075.ccbe6c0b6b3ad96a9f5a30d2c58368207(SharedHolder001.ccbe6c0b6b3ad96a9f5a30d2c58368207(StaticHolder0644.c9dc57f1eada42d8ddc24cb384e491d28()), new Action(data.RegisterInterrupt), (DispatcherPriority)IntConstants.cf8e46887a7e6958970ce6eaf52ab5ffa(97300));

                // The new input's device type, code and interface come from table constants, not
                // from par1.
                TKDIMTIn input = AddressHolder.c9dc57f1eada42d8ddc24cb384e491d28();
                SliderRoot.ccbe6c0b6b3ad96a9f5a30d2c58368207(input, (DeviceType)(ushort)IntConstants.cf8e46887a7e6958970ce6eaf52ab5ffa(97304));
                InstanceHolder267.ccbe6c0b6b3ad96a9f5a30d2c58368207(input, (codesEnumWELVIREL)(uint)IntConstants.cf8e46887a7e6958970ce6eaf52ab5ffa(97308));
                InterfaceSetter2.ccbe6c0b6b3ad96a9f5a30d2c58368207(input, (eInterface)(byte)IntConstants.cf8e46887a7e6958970ce6eaf52ab5ffa(97312));

                // The description joins resource text, the enum name of par1 and three values read
                // from the interrupt; array size and slot indices all come from the constant
                // table, so a new part needs a matching size and index.
                string[] parts = StringArrayConversions.NewArrayOfString(IntConstants.cf8e46887a7e6958970ce6eaf52ab5ffa(97316));
                parts[IntConstants.cf8e46887a7e6958970ce6eaf52ab5ffa(97320)] = ResourceStrings.cb8f35fb54e83ab07effebd4d9382ee18(58229);
                parts[IntConstants.cf8e46887a7e6958970ce6eaf52ab5ffa(97324)] = par1.ToString();
                parts[IntConstants.cf8e46887a7e6958970ce6eaf52ab5ffa(97328)] = ResourceStrings.cb8f35fb54e83ab07effebd4d9382ee18(56672);
                parts[IntConstants.cf8e46887a7e6958970ce6eaf52ab5ffa(97332)] = InstanceHolder12217.ccbe6c0b6b3ad96a9f5a30d2c58368207(InstanceHolder882.ccbe6c0b6b3ad96a9f5a30d2c58368207(data.Interrupt));
                parts[IntConstants.cf8e46887a7e6958970ce6eaf52ab5ffa(97336)] = ResourceStrings.cb8f35fb54e83ab07effebd4d9382ee18(13501);
                parts[IntConstants.cf8e46887a7e6958970ce6eaf52ab5ffa(97340)] = InstanceHolder12217.ccbe6c0b6b3ad96a9f5a30d2c58368207(Token072.ccbe6c0b6b3ad96a9f5a30d2c58368207(data.Interrupt));
                parts[IntConstants.cf8e46887a7e6958970ce6eaf52ab5ffa(97344)] = ResourceStrings.cb8f35fb54e83ab07effebd4d9382ee18(13501);
                parts[IntConstants.cf8e46887a7e6958970ce6eaf52ab5ffa(97348)] = cba162392261e1022c0735c6099d9864e.ccbe6c0b6b3ad96a9f5a30d2c58368207(data.Interrupt);
                parts[IntConstants.cf8e46887a7e6958970ce6eaf52ab5ffa(97352)] = ResourceStrings.cb8f35fb54e83ab07effebd4d9382ee18(56677);
                WizardRegistry.ccbe6c0b6b3ad96a9f5a30d2c58368207(input, string.Concat(parts));

                // The input gets the same offset and kind pair as the interrupt, so both describe
                // one address.
                IdleSentinel.ccbe6c0b6b3ad96a9f5a30d2c58368207(input, InstanceHolder1247.c9dc57f1eada42d8ddc24cb384e491d28(ref as_));
                ReaderHolder.ccbe6c0b6b3ad96a9f5a30d2c58368207(input, InstanceHolder1247.c9dc57f1eada42d8ddc24cb384e491d28(ref w));
                // The node index of the global view item is converted by reference and stored on
                // the input.
                byte nodeIndex = InstanceHolder08913.ccbe6c0b6b3ad96a9f5a30d2c58368207(m_globalviewitem);
                SharedHolder032.ccbe6c0b6b3ad96a9f5a30d2c58368207(input, SingletonHolder0556.c9dc57f1eada42d8ddc24cb384e491d28(ref nodeIndex));
                par2 = input;
            }

            return StaticHolder22.ccbe6c0b6b3ad96a9f5a30d2c58368207(StaticHolder0112.ccbe6c0b6b3ad96a9f5a30d2c58368207(m_globalviewitem), InstanceHolder0182.c9dc57f1eada42d8ddc24cb384e491d28(par2), "", IntConstants.cf8e46887a7e6958970ce6eaf52ab5ffa(97356) != 0);
        }

        /// <summary>
        /// Each argument gives two pieces: when InstanceHolder0845's value for it equals a
        /// constant, one substring plus the resource string otherwise written as a default; else
        /// two substrings. Substring throws ArgumentOutOfRangeException if an argument is too short
        /// for its range.
        /// </summary>
        public string CalcBCDGroup(string _par1, string _par2, string _par3, string _par4)
        {
            string returnString = "";

            string pstrFüller1;
            string pstrDIG24;
            // _par4 is checked first, then _par3, _par2 and _par1; every branch pair has the same
            // shape and differs only in table constants.
            if (InstanceHolder0845.ccbe6c0b6b3ad96a9f5a30d2c58368207(_par4) == IntConstants.cf8e46887a7e6958970ce6eaf52ab5ffa(97360))
            {
                pstrFüller1 = _par4.Substring(IntConstants.cf8e46887a7e6958970ce6eaf52ab5ffa(97364), IntConstants.cf8e46887a7e6958970ce6eaf52ab5ffa(97368));
                pstrDIG24 = ResourceStrings.cb8f35fb54e83ab07effebd4d9382ee18(56630);
            }
            else
            {
                pstrFüller1 = _par4.Substring(IntConstants.cf8e46887a7e6958970ce6eaf52ab5ffa(97372), IntConstants.cf8e46887a7e6958970ce6eaf52ab5ffa(97376));
                pstrDIG24 = _par4.Substring(IntConstants.cf8e46887a7e6958970ce6eaf52ab5ffa(97380), IntConstants.cf8e46887a7e6958970ce6eaf52ab5ffa(97384));
            }

            string pstrDIG16;
            string pstrDIG1;
            if (InstanceHolder0845.ccbe6c0b6b3ad96a9f5a30d2c58368207(_par3) == IntConstants.cf8e46887a7e6958970ce6eaf52ab5ffa(97388))
            {
                pstrDIG16 = _par3.Substring(IntConstants.cf8e46887a7e6958970ce6eaf52ab5ffa(97392), IntConstants.cf8e46887a7e6958970ce6eaf52ab5ffa(97396));
                pstrDIG1 = ResourceStrings.cb8f35fb54e83ab07effebd4d9382ee18(56630);
            }
            else
            {
                pstrDIG16 = _par3.Substring(IntConstants.cf8e46887a7e6958970ce6eaf52ab5ffa(97400), IntConstants.cf8e46887a7e6958970ce6eaf52ab5ffa(97404));
                pstrDIG1 = _par3.Substring(IntConstants.cf8e46887a7e6958970ce6eaf52ab5ffa(97408), IntConstants.cf8e46887a7e6958970ce6eaf52ab5ffa(97412));
            }

            string pstrP1Anzeige;
            string pstrP8Anzeige;
            if (InstanceHolder0845.ccbe6c0b6b3ad96a9f5a30d2c58368207(_par2) == IntConstants.cf8e46887a7e6958970ce6eaf52ab5ffa(97416))
            {
                pstrP1Anzeige = _par2.Substring(IntConstants.cf8e46887a7e6958970ce6eaf52ab5ffa(97420), IntConstants.cf8e46887a7e6958970ce6eaf52ab5ffa(97424));
                pstrP8Anzeige = ResourceStrings.cb8f35fb54e83ab07effebd4d9382ee18(56630);
            }
            else
            {
                pstrP1Anzeige = _par2.Substring(IntConstants.cf8e46887a7e6958970ce6eaf52ab5ffa(97428), IntConstants.cf8e46887a7e6958970ce6eaf52ab5ffa(97432));
                pstrP8Anzeige = _par2.Substring(IntConstants.cf8e46887a7e6958970ce6eaf52ab5ffa(97436), IntConstants.cf8e46887a7e6958970ce6eaf52ab5ffa(97440));
            }

            string pstrP5_4;
            string psstrP3_0DIG8;
            if (InstanceHolder0845.ccbe6c0b6b3ad96a9f5a30d2c58368207(_par1) == IntConstants.cf8e46887a7e6958970ce6eaf52ab5ffa(97444))
            {
                pstrP5_4 = _par1.Substring(IntConstants.cf8e46887a7e6958970ce6eaf52ab5ffa(97448), IntConstants.cf8e46887a7e6958970ce6eaf52ab5ffa(97452));
                psstrP3_0DIG8 = ResourceStrings.cb8f35fb54e83ab07effebd4d9382ee18(56630);
            }
            else
            {
                pstrP5_4 = _par1.Substring(IntConstants.cf8e46887a7e6958970ce6eaf52ab5ffa(97456), IntConstants.cf8e46887a7e6958970ce6eaf52ab5ffa(97460));
                psstrP3_0DIG8 = _par1.Substring(IntConstants.cf8e46887a7e6958970ce6eaf52ab5ffa(97464), IntConstants.cf8e46887a7e6958970ce6eaf52ab5ffa(97468));
            }

            // Pieces are stored from _par1 back to _par4, each argument's second piece before its
            // first; the slots come from constants, so this is the output order only if those
            // indices rise.
            string[] strin = StringArrayConversions.NewArrayOfString(IntConstants.cf8e46887a7e6958970ce6eaf52ab5ffa(97472));
            strin[IntConstants.cf8e46887a7e6958970ce6eaf52ab5ffa(97476)] = psstrP3_0DIG8;
            strin[IntConstants.cf8e46887a7e6958970ce6eaf52ab5ffa(97480)] = pstrP5_4;
            strin[IntConstants.cf8e46887a7e6958970ce6eaf52ab5ffa(97484)] = pstrP8Anzeige;
            strin[IntConstants.cf8e46887a7e6958970ce6eaf52ab5ffa(97488)] = pstrP1Anzeige;
            strin[IntConstants.cf8e46887a7e6958970ce6eaf52ab5ffa(97492)] = pstrDIG1;
            strin[IntConstants.cf8e46887a7e6958970ce6eaf52ab5ffa(97496)] = pstrDIG16;
            strin[IntConstants.cf8e46887a7e6958970ce6eaf52ab5ffa(97500)] = pstrDIG24;
            strin[IntConstants.cf8e46887a7e6958970ce6eaf52ab5ffa(97504)] = pstrFüller1;
            returnString = string.Concat(strin);
            string tempReturnString = returnString;
            // A one-element char array with a constant character goes with the joined string to
            // one call, whose result then goes with a count and a character to another.
            char[] chars = CharArrayFactory.CreateArray(IntConstants.cf8e46887a7e6958970ce6eaf52ab5ffa(97508));
            chars[IntConstants.cf8e46887a7e6958970ce6eaf52ab5ffa(97512)] = (char)IntConstants.cf8e46887a7e6958970ce6eaf52ab5ffa(97516);
            returnString = CameraFeed.ccbe6c0b6b3ad96a9f5a30d2c58368207(SingletonHolder0615.ccbe6c0b6b3ad96a9f5a30d2c58368207(tempReturnString, chars), IntConstants.cf8e46887a7e6958970ce6eaf52ab5ffa(97520), (char)IntConstants.cf8e46887a7e6958970ce6eaf52ab5ffa(97524));
            return returnString;

        }
        /// <summary>
        /// Each argument is parsed with Double.Parse under the current culture, so null throws
        /// ArgumentNullException and non-numeric text throws FormatException. The result is
        /// p1*b1^e1 + p2*b2^e2 + p3*b3^e3 + p4, with bases and exponents from the constant table;
        /// for example with b=10 and exponents 3, 2, 1, inputs "1","2","3","4" give 1234.
        /// </summary>
        public string CalcHEXGroup(string _par1, string _par2, string _par3, string _par4)
        {
            String Strreturn = "";
            Double iclacn = ((Double.Parse(_par1)) * Math.Pow(IntConstants.ce20ecfaa2223e6ec00924d3a00c8ae96(97528), IntConstants.ce20ecfaa2223e6ec00924d3a00c8ae96(97536)))
                    + ((Double.Parse(_par2)) * Math.Pow(IntConstants.ce20ecfaa2223e6ec00924d3a00c8ae96(97544), IntConstants.ce20ecfaa2223e6ec00924d3a00c8ae96(97552)))
                    + ((Double.Parse(_par3)) * Math.Pow(IntConstants.ce20ecfaa2223e6ec00924d3a00c8ae96(97560), IntConstants.ce20ecfaa2223e6ec00924d3a00c8ae96(97568)))
                    + ((Double.Parse(_par4)));
            // Double.ToString uses the current culture, so a fractional input can give a
            // non-integer result with a culture-specific decimal separator.
            Strreturn = iclacn.ToString();
            return Strreturn;
        }




        /// <summary>
        /// The device type, read as a byte, selects the formula: the first matching type uses only
        /// _lednr minus a constant; the other two use _Kaskade and _Segment scaled by their own
        /// constants plus _Digit. In the default unchecked context, products past Int32 wrap
        /// around.
        /// </summary>
        public int GetOutAdressFromKaskadeSegDig(int _Kaskade, int _Segment, int _Digit, eDeviceTyp _typ, int _lednr)
        {
            // This starting value is always replaced, since all three branches assign returnValue.
            Int32 returnValue = IntConstants.cf8e46887a7e6958970ce6eaf52ab5ffa(97948);

            if ((byte)_typ == IntConstants.cf8e46887a7e6958970ce6eaf52ab5ffa(97952))
                returnValue = _lednr - IntConstants.cf8e46887a7e6958970ce6eaf52ab5ffa(97960);
            else if ((byte)_typ == IntConstants.cf8e46887a7e6958970ce6eaf52ab5ffa(97956))
                returnValue = _Kaskade * IntConstants.cf8e46887a7e6958970ce6eaf52ab5ffa(97964) + _Segment * IntConstants.cf8e46887a7e6958970ce6eaf52ab5ffa(97968) + _Digit;
            else
                returnValue = _Kaskade * IntConstants.cf8e46887a7e6958970ce6eaf52ab5ffa(97972) + _Segment * IntConstants.cf8e46887a7e6958970ce6eaf52ab5ffa(97976) + _Digit;
            return returnValue;
        }


    }
}
