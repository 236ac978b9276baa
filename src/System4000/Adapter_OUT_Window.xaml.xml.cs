/*
 * Handles a command that adds an interrupt and links it to an input of the first output adapter.
 * The handler first finds a free pair of numbers: for each alt value, it takes the first candidate
 * number not already used by existing inputs with that alt code. It then fills the interrupt's
 * fields from the adapter's parameter, in either a legend mode or a from/to range mode, and
 * collects the matching interrupts into the shared InterruptContext. Next it reuses a matching
 * input or creates one, builds an interface string and a connection element for it, and attaches
 * that element to the input's description. Finally it adds the input to the adapter and refreshes
 * the view state.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Input;
using SYLELIA.System4000;
using Controls;
using System.ComponentModel;
using System.Windows.Media.Effects;
using System.Security.Cryptography;
using System.Windows.Resources;
using Singletons;

namespace System4000
{
    public partial class Adapter_OUT_Window : Window, INotifyPropertyChanged
    {
        private void AddWelvirelInterr_Command_Executed(object sender, ExecutedRoutedEventArgs e)
        {
            // The context carries the new interrupt and, later, the filtered interrupt list; the
            // filter predicates used below are members of this same context.
            InterruptContext context = new InterruptContext();
            context.Owner = this;
            // These are starting values only; the loop below overwrites machine on every pass, and
            // it overwrites verbindJg only when it finds a free number.
            int machine = CoreHelpers.ConstantValues.Get(146324);
            int verbindJg = CoreHelpers.ConstantValues.Get(146328);
            // The interrupt's type set here is replaced further down when the legend branch runs.
            TKDIMTInterrupt newMelder = SingletonHolder1194.Get();
            ControllerHolder2.Invoke(newMelder, (eInterruptType)(byte)CoreHelpers.ConstantValues.Get(146332));
            SharedHolder1323.Invoke(newMelder, ResourceStrings.Get(13512));
            InstanceHolder0672.Invoke(newMelder, ResourceStrings.Get(58162));
            context.Interrupt = newMelder;
            TKDIMTIn newWELVIRELIn;
            string WELVIREL_InterfaceConcat;

            // ExpectedAltResult does two jobs: it is the filter key for HasAltMatchingCode, and on
            // success it becomes verbindJg.
            AltCodeMatcher matcher = new AltCodeMatcher();
            for (matcher.ExpectedAltResult = CoreHelpers.ConstantValues.Get(146336);
                 matcher.ExpectedAltResult < CoreHelpers.ConstantValues.Get(146360);
                 matcher.ExpectedAltResult += CoreHelpers.ConstantValues.Get(146356))
            {
                // Keys of existing inputs whose alt code matches the current ExpectedAltResult;
                // these are the numbers already taken for this alt value.
                List<int> usedNumbers = PromptHolder.Invoke(InstanceHolder0609.Invoke(InstanceHolder1254.Get(this)))
                    .Where(matcher.HasAltMatchingCode)
                    .Select(KeySelectors.KeyExtractor.ExtractKey)
                    .ToList();
                // FirstOrDefault on an int sequence yields 0 when every candidate is already used,
                // so machine is 0 in that case.
                machine = SharedHolder1134.Get(CoreHelpers.ConstantValues.Get(146340), CoreHelpers.ConstantValues.Get(146344))
                    .Except(usedNumbers)
                    .FirstOrDefault();
                // Stops at the first alt value whose first unused candidate passes the threshold
                // test. If no pass breaks out, machine keeps the last pass's result and verbindJg
                // keeps its initial value.
                if ((machine > CoreHelpers.ConstantValues.Get(146348) ? 1 : 0) == CoreHelpers.ConstantValues.Get(146352))
                {
                    verbindJg = matcher.ExpectedAltResult;
                    break;                                                           // this is our free number
                }
            }

            // The interrupt receives these numbers only after the loop, so it gets whatever values
            // the search left behind.
            SingletonHolder0118.Invoke(context.Interrupt, InstanceHolder1247.Get(ref verbindJg));
            RangeHolder.Invoke(context.Interrupt, InstanceHolder1247.Get(ref machine));

            // First() throws InvalidOperationException if the window has no adapters.
            MainAdapter_Out adapter = InstanceHolder673.Get(this).First();
            SingletonHolder802.Invoke(adapter, (ConnectEntry.SelectionType_e)CoreHelpers.ConstantValues.Get(146364));
            ServiceHolder0052.Invoke(adapter, (ConnectEntry.LogicConnect_e)CoreHelpers.ConstantValues.Get(146368));
            var parameter = ParameterAccessor.Invoke(adapter);

            // Chooses between two modes: legend mode, or range mode built from Zentrale, Gruppe,
            // Bereich, Melder and MelderCode.
            if ((parameter.ignoreLegende ? 1 : 0) == CoreHelpers.ConstantValues.Get(146372))
            {
                ControllerHolder2.Invoke(context.Interrupt, (eInterruptType)(byte)CoreHelpers.ConstantValues.Get(146376));
                // A Legende equal to the constant gets the shared placeholder string instead of
                // its own value.
                if (parameter.Legende == CoreHelpers.ConstantValues.Get(146380))
                {
                    SharedHolder0623.Invoke(context.Interrupt, ResourceStrings.Get(56630));
                }
                else
                {
                    SharedHolder0623.Invoke(context.Interrupt, InstanceHolder1247.Get(ref parameter.Legende));
                }
                // Legend mode collects interrupts with IsPendingInterrupt; range mode below uses
                // IsSelectedInterrupt.
                context.Interrupts = SharedDefaultHolder015.Invoke(InstanceHolder0609.Invoke(InstanceHolder1254.Get(this)))
                    .Where(context.IsPendingInterrupt)
                    .ToList();
            }
            else
            {
                // When the ignore flag is set, only the constant decides; otherwise a Zentrale
                // equal to the sentinel does. The placeholder branch writes the same string to
                // both bound fields.
                if (parameter.ignoreZentrale ? CoreHelpers.ConstantValues.Get(146388) != 0 : parameter.Zentrale == CoreHelpers.ConstantValues.Get(146384))
                {
                    CentralHolder.Invoke(context.Interrupt, ResourceStrings.Get(56630));
                    ServiceHolder0432.Invoke(context.Interrupt, ResourceStrings.Get(56630));
                }
                else
                {
                    // The range branch stores Zentrale as the lower bound and Zentrale_bis as the
                    // upper bound; the next three blocks follow this same pattern.
                    CentralHolder.Invoke(context.Interrupt, InstanceHolder1247.Get(ref parameter.Zentrale));
                    ServiceHolder0432.Invoke(context.Interrupt, InstanceHolder1247.Get(ref parameter.Zentrale_bis));
                }

                if (parameter.ignoreGruppe ? CoreHelpers.ConstantValues.Get(146396) != 0 : (int)parameter.Gruppe == CoreHelpers.ConstantValues.Get(146392))
                {
                    SharedHolder0514.Invoke(context.Interrupt, ResourceStrings.Get(56630));
                    PatternHolder.Invoke(context.Interrupt, ResourceStrings.Get(56630));
                }
                else
                {
                    SharedHolder0514.Invoke(context.Interrupt, DefaultHolder004.Get(ref parameter.Gruppe));
                    PatternHolder.Invoke(context.Interrupt, DefaultHolder004.Get(ref parameter.Gruppe_bis));
                }

                if (parameter.ignoreBereich ? CoreHelpers.ConstantValues.Get(146404) != 0 : (int)parameter.Bereich == CoreHelpers.ConstantValues.Get(146400))
                {
                    SharedHolder0623.Invoke(context.Interrupt, ResourceStrings.Get(56630));
                    Vendor.Invoke(context.Interrupt, ResourceStrings.Get(56630));
                }
                else
                {
                    SharedHolder0623.Invoke(context.Interrupt, DefaultHolder004.Get(ref parameter.Bereich));
                    Vendor.Invoke(context.Interrupt, DefaultHolder004.Get(ref parameter.Bereich_bis));
                }

                if (parameter.ignoreMelder ? CoreHelpers.ConstantValues.Get(146412) != 0 : parameter.Melder == CoreHelpers.ConstantValues.Get(146408))
                {
                    SingletonHolder85.Invoke(context.Interrupt, ResourceStrings.Get(56630));
                    DetectorHolder.Invoke(context.Interrupt, ResourceStrings.Get(56630));
                }
                else
                {
                    SingletonHolder85.Invoke(context.Interrupt, InstanceHolder1247.Get(ref parameter.Melder));
                    DetectorHolder.Invoke(context.Interrupt, InstanceHolder1247.Get(ref parameter.Melder_bis));
                }

                // MelderCode has no constant check, so the ignore flag alone decides.
                if (parameter.ignoreMelderCode)
                {
                    SharedHolder0172.Invoke(context.Interrupt, ResourceStrings.Get(56630));
                    StaticHolder099.Invoke(context.Interrupt, ResourceStrings.Get(56630));
                }
                else
                {
                    // The lower and upper bounds come from the same eMelderCodeVal, so this range
                    // always covers a single code. The value is read again before the second
                    // by-ref call, so the second field does not rely on what the first call left
                    // in the local.
                    int melderCode = SharedInstanceHolder29.Get(parameter.eMelderCodeVal);
                    SharedHolder0172.Invoke(context.Interrupt, InstanceHolder1247.Get(ref melderCode));
                    melderCode = SharedInstanceHolder29.Get(parameter.eMelderCodeVal);
                    StaticHolder099.Invoke(context.Interrupt, InstanceHolder1247.Get(ref melderCode));
                }

                context.Interrupts = SharedDefaultHolder015.Invoke(InstanceHolder0609.Invoke(InstanceHolder1254.Get(this)))
                    .Where(context.IsSelectedInterrupt)
                    .ToList();
            }

            // Transit marks "no existing input found"; the reference comparison below tests for
            // it.
            newWELVIRELIn = FrameHolder.Transit;
            // Existing inputs are searched only when the selected interrupt count exceeds the
            // constant; otherwise a new input is always created.
            if (InstanceHolder11611.Invoke(context.Interrupts) > CoreHelpers.ConstantValues.Get(146416))
            {
                newWELVIRELIn = PromptHolder.Invoke(InstanceHolder0609.Invoke(InstanceHolder1254.Get(this)))
                    .Where(context.IsMatchingInput)
                    .FirstOrDefault();
            }
            if ((object)newWELVIRELIn == (object)FrameHolder.Transit)
            {
                // A new input takes the free numbers found by the search loop.
                newWELVIRELIn = AddNewWELVIRELToList(machine, verbindJg, context.Interrupt);
            }

            // These values seed a fresh description, which is used only when the input has none
            // yet.
            int inputNr = CoreHelpers.ConstantValues.Get(146420);
            int inputIndex = CoreHelpers.ConstantValues.Get(146424);
            int nextIndex = CoreHelpers.ConstantValues.Get(146428);
            List<InputDescription.ConnListEle> EleList = ConnListFactory.Get();
            inputNr |= CoreHelpers.ConstantValues.Get(146432);
            nextIndex = CoreHelpers.ConstantValues.Get(146436);
            WELVIRELImportExport importExport = InstanceHolder0075.Get(RegistryUpsilonFour.Get(this));

            // One output kind takes its interface string from the import/export helper; every
            // other kind builds it from five joined lines.
            if ((byte)SharedHolder30.Invoke(OutputResolver.Invoke(adapter)) == CoreHelpers.ConstantValues.Get(146440))
            {
                WELVIREL_InterfaceConcat = HarborHolder3.Invoke(importExport,
                    InstanceHolder05211.Get(OutputResolver.Invoke(adapter)),
                    PenPalette.Invoke(InstanceHolder0609.Invoke(InstanceHolder1254.Get(this))));
            }
            else
            {
                // Entries 2 and 4 are the same separator resource string, placed between the three
                // adapter-derived parts.
                string[] lines = StringArrayConversions.NewArrayOfString(CoreHelpers.ConstantValues.Get(146444));
                lines[CoreHelpers.ConstantValues.Get(146448)] = LedgerTheme.Get(SharedHolder30.Invoke(OutputResolver.Invoke(adapter)), CoreHelpers.ConstantValues.Get(146452) != 0);
                lines[CoreHelpers.ConstantValues.Get(146456)] = ResourceStrings.Get(12760);
                lines[CoreHelpers.ConstantValues.Get(146460)] = InstanceHolder12217.Invoke(ImageBank.Invoke(OutputResolver.Invoke(adapter)));
                lines[CoreHelpers.ConstantValues.Get(146464)] = ResourceStrings.Get(12760);
                lines[CoreHelpers.ConstantValues.Get(146468)] = InstanceHolder12217.Invoke(InstanceHolder10718.Invoke(OutputResolver.Invoke(adapter)));
                WELVIREL_InterfaceConcat = InstanceHolder0979.Get(lines);
            }

            // Each command produces exactly one connection element, built from the adapter type
            // and the interface string.
            InputDescription.ConnListEle CEle = SingletonHolder0319.Get();
            CEle.Type = TypeHolder.Invoke(adapter);
            CEle.Interface = WELVIREL_InterfaceConcat;
            StaticHolder111.Invoke(EleList, CEle);

            // An input without a description gets a new one built from the seed values.
            if (InputDescriptionHolder.Invoke(newWELVIRELIn) == ObjectHolder.Value)
            {
                TkdiConfigurer.Invoke(newWELVIRELIn, Token116.Get(inputNr, inputIndex, nextIndex, EleList));
            }
            else
            {
                // An existing description is copied into a new one instead of being edited in
                // place. The copy gets the constant OR-ed into its first field and added to its
                // third field, and EleList appended to its list; it then replaces the original.
                InputDescription currentDescription = OptionalInputDescriptionCaster.AsInputDescription(InputDescriptionHolder.Invoke(newWELVIRELIn));
                InputDescription WELVIRELDescHelp = Token116.Get(
                    SharedHolder1362.Invoke(currentDescription),
                    VaultHolder2.Invoke(currentDescription),
                    EmptyHolder039.Invoke(currentDescription),
                    InstanceHolder1030.Invoke(currentDescription));
                RegistryTau.Invoke(WELVIRELDescHelp, SharedHolder1362.Invoke(WELVIRELDescHelp) | CoreHelpers.ConstantValues.Get(146472));
                SingletonHolder383.Invoke(WELVIRELDescHelp, EmptyHolder039.Invoke(WELVIRELDescHelp) + CoreHelpers.ConstantValues.Get(146476));
                ParcelHolder.Invoke(InstanceHolder1030.Invoke(WELVIRELDescHelp), EleList);
                TkdiConfigurer.Invoke(newWELVIRELIn, WELVIRELDescHelp);
            }

            // The input is added to the adapter before the refresh calls, so they see it.
            Token009.Invoke(adapter.WELVIRELInList, newWELVIRELIn);
            RefreshInputs();
            Zone2.Get(this);
            UpdateFlagField();
        }
    }
}
