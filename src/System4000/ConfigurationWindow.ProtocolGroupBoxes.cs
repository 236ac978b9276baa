/*
 * Defines the bindable properties of the configuration window, most of them switches that show or
 * hide a protocol group box. The Printer, ICP2, SEP, PRAENITEO and BAFF setters share one pattern.
 * They check for equality and store the flag. Only when the flag turns on do they either reload an
 * editor from the first entry of the configuration collection (when IsOutputChanged is set) or
 * pass that collection to SharedHolder0232. They may then build a default QUAVIDEXAppKonfig for
 * the matching grid or panel, and they notify last. The remaining properties are plain guarded
 * wrappers over backing fields.
 */
using System.Collections.Generic;
using System.Linq;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Controls.Primitives;

using MessageBox = System.Windows.MessageBox;
using Application = System.Windows.Application;

using System.ComponentModel;

using System.IO;

using SYLELIA.System4000;
using Singletons;

namespace System4000
{
    public partial class ConfigurationWindow : System.Windows.Window, INotifyPropertyChanged
    {
      
        #region Properties
        /// <summary>
        /// The only group-box switch with no reconfiguration work: it stores the flag and notifies,
        /// and nothing else.
        /// </summary>
        public bool Show_EspaProf_GroupBox
        {
            get { return showEspaProfGroupBox; }
            set
            {
                // The equality guard makes assigning the current value a no-op, so bindings that
                // write back an unchanged value raise no event.
                if (showEspaProfGroupBox == value) { return; }
                showEspaProfGroupBox = value;
                // The event name is a literal, so it must be updated by hand if the property is
                // renamed, or bound controls stop refreshing.
                OnPropertyChanged("Show_EspaProf_GroupBox");
            }
        }

        /// <summary>
        /// Turning this switch on synchronises DeviceThirtyFourthGrid with the configuration
        /// collection reached through SingletonHolder0355, InstanceHolder0609 and StaticHolder0646.
        /// Turning it off only stores the flag and notifies.
        /// </summary>
        public bool Show_Printer_GroupBox
        {
            get { return showPrinterGroupBox; }
            set
            {
                if (showPrinterGroupBox == value) { return; }
                // initDefault starts from a constant. Each branch below may overwrite it, and its
                // final value alone decides whether a default configuration is created.
                bool initDefault = IntConstants.Get(118280) != 0;
                showPrinterGroupBox = value;
                // All reconfiguration happens on the transition to shown. Hiding the box leaves
                // the collection and the grid as they were.
                if (showPrinterGroupBox)
                {
                    // IsOutputChanged picks the path. When it is set, the editor is reloaded from
                    // stored data. Otherwise the collection is handed to SharedHolder0232.
                    if (IsOutputChanged)
                    {
                        // IsOutputChanged is reassigned before any reload call, so its new value
                        // stands even if a later step throws.
                        IsOutputChanged = IntConstants.Get(118284) != 0;
                        // The result of Knobs for the collection is compared with a constant. On a
                        // match nothing is reloaded, and only initDefault is reassigned.
                        if (Knobs.Invoke(StaticHolder0646.Invoke(InstanceHolder0609.Invoke(SingletonHolder0355.Call(this)))) == IntConstants.Get(118288))
                        {
                            initDefault = IntConstants.Get(118292) != 0;
                        }
                        else
                        {
                            // The editor from SharedHolder0278 is first set up with a new object
                            // and placed into DeviceThirtyFourthGrid. It is then filled from the
                            // stream built below, so this order matters.
                            InstanceHolder07013.Call(this, SingletonHolder133.Call());
                            MixedHolder027.Invoke(DeviceThirtyFourthGrid, SharedHolder0278.Call(this));

                            // First() throws InvalidOperationException on an empty sequence, so
                            // this path needs at least one entry in the configuration collection.
                            MemoryStream stream = ByteStreamFactory.Call(SingletonHolder1196.Invoke(((IEnumerable<QUAVIDEXAppKonfig>)StaticHolder0646.Invoke(InstanceHolder0609.Invoke(SingletonHolder0355.Call(this)))).First()));
                            // The size comes from the stream and is passed by ref, so the read
                            // call below receives it and may change it.
                            uint size = (uint)SingletonHolder1364.Invoke(stream);
                            // The stream is wrapped by InstanceHolder0338, using the converter
                            // from EndianConverterProvider and a constant flag, and
                            // SharedInstanceHolder11 reads it into the editor.
                            SharedInstanceHolder11.Invoke(SharedHolder0278.Call(this), InstanceHolder0338.Call(EndianConverterProvider.Call(), stream, IntConstants.Get(118296) != 0), ref size);
                        }
                    }
                    else
                    {
                        // Without a pending output change, the collection goes to SharedHolder0232
                        // and initDefault is re-read from a different constant.
                        SharedHolder0232.Invoke(StaticHolder0646.Invoke(InstanceHolder0609.Invoke(SingletonHolder0355.Call(this))));
                        initDefault = IntConstants.Get(118300) != 0;
                    }
                    // When set, a fresh default replaces whatever the grid showed, and the same x
                    // is also passed with the collection to SingletonHolder063, so the grid and
                    // the collection receive one object.
                    if (initDefault)
                    {
                        // The constant is cast to byte before ExtProtEnum, so only its low eight
                        // bits take part in the conversion.
                        QUAVIDEXAppKonfig x = DefaultHolder007.Call((ExtProtEnum)(byte)IntConstants.Get(118304));
                        MixedHolder027.Invoke(DeviceThirtyFourthGrid, x);
                        SingletonHolder063.Invoke(StaticHolder0646.Invoke(InstanceHolder0609.Invoke(SingletonHolder0355.Call(this))), x);
                    }
                }
                // Raised after every real change, whether the box was shown or hidden, and after
                // any reconfiguration has finished.
                OnPropertyChanged("Show_Printer_GroupBox");
            }
        }

        /// <summary>
        /// Same flow as Show_Printer_GroupBox, but it targets DeviceThirtyFifthGrid. The editor
        /// comes from ClipboardCache, is set up by AccountHolder3 with an object from
        /// ImportReader2, and is filled by SharedHolder22.
        /// </summary>
        public bool Show_ICP2_GroupBox
        {
            get { return showIcp2GroupBox; }
            set
            {
                if (showIcp2GroupBox == value) { return; }
                bool initDefault = IntConstants.Get(118308) != 0;
                showIcp2GroupBox = value;
                if (showIcp2GroupBox)
                {
                    if (IsOutputChanged)
                    {
                        IsOutputChanged = IntConstants.Get(118312) != 0;
                        if (Knobs.Invoke(StaticHolder0646.Invoke(InstanceHolder0609.Invoke(SingletonHolder0355.Call(this)))) == IntConstants.Get(118316))
                        {
                            initDefault = IntConstants.Get(118320) != 0;
                        }
                        else
                        {
                            AccountHolder3.Call(this, ImportReader2.Call());
                            MixedHolder027.Invoke(DeviceThirtyFifthGrid, ClipboardCache.Call(this));

                            // As in the printer setter, First() needs a non-empty collection, or
                            // this line throws before the grid is filled.
                            MemoryStream stream = ByteStreamFactory.Call(SingletonHolder1196.Invoke(((IEnumerable<QUAVIDEXAppKonfig>)StaticHolder0646.Invoke(InstanceHolder0609.Invoke(SingletonHolder0355.Call(this)))).First()));
                            uint size = (uint)SingletonHolder1364.Invoke(stream);
                            SharedHolder22.Invoke(ClipboardCache.Call(this), InstanceHolder0338.Call(EndianConverterProvider.Call(), stream, IntConstants.Get(118324) != 0), ref size);
                        }
                    }
                    else
                    {
                        SharedHolder0232.Invoke(StaticHolder0646.Invoke(InstanceHolder0609.Invoke(SingletonHolder0355.Call(this))));
                        initDefault = IntConstants.Get(118328) != 0;
                    }
                    if (initDefault)
                    {
                        QUAVIDEXAppKonfig x = DefaultHolder007.Call((ExtProtEnum)(byte)IntConstants.Get(118332));
                        MixedHolder027.Invoke(DeviceThirtyFifthGrid, x);
                        SingletonHolder063.Invoke(StaticHolder0646.Invoke(InstanceHolder0609.Invoke(SingletonHolder0355.Call(this))), x);
                    }
                }
                OnPropertyChanged("Show_ICP2_GroupBox");
            }
        }

        /// <summary>
        /// Same flow as the printer switch, aimed at DeviceFourthPanel. Token040 sets up the editor
        /// from SingletonHolder13310 with an object from InstanceHolder0920, and SharedHolder0622
        /// fills it from the stream.
        /// </summary>
        public bool Show_SEP_GroupBox
        {
            get { return showSepGroupBox; }
            set
            {
                if (showSepGroupBox == value) { return; }
                bool initDefault = IntConstants.Get(118336) != 0;
                showSepGroupBox = value;

                if (showSepGroupBox)
                {
                    if (IsOutputChanged)
                    {
                        IsOutputChanged = IntConstants.Get(118340) != 0;
                        if (Knobs.Invoke(StaticHolder0646.Invoke(InstanceHolder0609.Invoke(SingletonHolder0355.Call(this)))) == IntConstants.Get(118344))
                        {
                            initDefault = IntConstants.Get(118348) != 0;
                        }
                        else
                        {
                            Token040.Call(this, InstanceHolder0920.Call());
                            MixedHolder027.Invoke(DeviceFourthPanel, SingletonHolder13310.Call(this));

                            MemoryStream stream = ByteStreamFactory.Call(SingletonHolder1196.Invoke(((IEnumerable<QUAVIDEXAppKonfig>)StaticHolder0646.Invoke(InstanceHolder0609.Invoke(SingletonHolder0355.Call(this)))).First()));
                            uint size = (uint)SingletonHolder1364.Invoke(stream);
                            // The reader built over the stream and the size passed by ref feed
                            // SharedHolder0622, which loads the stored configuration into the
                            // panel's editor.
                            SharedHolder0622.Invoke(SingletonHolder13310.Call(this), InstanceHolder0338.Call(EndianConverterProvider.Call(), stream, IntConstants.Get(118352) != 0), ref size);
                        }
                    }
                    else
                    {
                        SharedHolder0232.Invoke(StaticHolder0646.Invoke(InstanceHolder0609.Invoke(SingletonHolder0355.Call(this))));
                        initDefault = IntConstants.Get(118356) != 0;
                    }
                    if (initDefault)
                    {
                        QUAVIDEXAppKonfig x = DefaultHolder007.Call((ExtProtEnum)(byte)IntConstants.Get(118360));
                        MixedHolder027.Invoke(DeviceFourthPanel, x);
                        SingletonHolder063.Invoke(StaticHolder0646.Invoke(InstanceHolder0609.Invoke(SingletonHolder0355.Call(this))), x);
                    }
                }
                OnPropertyChanged("Show_SEP_GroupBox");
            }
        }

        /// <summary>
        /// Same flow again for DeviceThirtySeventhGrid. SingletonHolder1215 sets up the editor from
        /// StaticHolder1204, and SharedHolder0345 reads the stream into it.
        /// </summary>
        public bool Show_PRAENITEO_GroupBox
        {
            get { return showPraeniteoGroupBox; }
            set
            {
                if (showPraeniteoGroupBox == value) { return; }
                bool initDefault = IntConstants.Get(118364) != 0;
                showPraeniteoGroupBox = value;
                    if (showPraeniteoGroupBox)
                    {
                    if (IsOutputChanged)
                    {
                        IsOutputChanged = IntConstants.Get(118368) != 0;
                        if (Knobs.Invoke(StaticHolder0646.Invoke(InstanceHolder0609.Invoke(SingletonHolder0355.Call(this)))) == IntConstants.Get(118372))
                        {
                            initDefault = IntConstants.Get(118376) != 0;
                        }
                        else
                        {
                            SingletonHolder1215.Call(this, SharedInstanceHolder64.Call());
                            MixedHolder027.Invoke(DeviceThirtySeventhGrid, StaticHolder1204.Call(this));

                            // Serialises the first collection entry through SingletonHolder1196
                            // into a MemoryStream. An empty collection makes First() throw here.
                            MemoryStream stream = ByteStreamFactory.Call(SingletonHolder1196.Invoke(((IEnumerable<QUAVIDEXAppKonfig>)StaticHolder0646.Invoke(InstanceHolder0609.Invoke(SingletonHolder0355.Call(this)))).First()));
                            uint size = (uint)SingletonHolder1364.Invoke(stream);
                            SharedHolder0345.Invoke(StaticHolder1204.Call(this), InstanceHolder0338.Call(EndianConverterProvider.Call(), stream, IntConstants.Get(118380) != 0), ref size);
                        }
                    }
                    else
                    {
                        SharedHolder0232.Invoke(StaticHolder0646.Invoke(InstanceHolder0609.Invoke(SingletonHolder0355.Call(this))));
                        initDefault = IntConstants.Get(118384) != 0;
                    }
                    if (initDefault)
                    {
                        QUAVIDEXAppKonfig x = DefaultHolder007.Call((ExtProtEnum)(byte)IntConstants.Get(118388));
                        MixedHolder027.Invoke(DeviceThirtySeventhGrid, x);
                        SingletonHolder063.Invoke(StaticHolder0646.Invoke(InstanceHolder0609.Invoke(SingletonHolder0355.Call(this))), x);
                    }
                }
                OnPropertyChanged("Show_PRAENITEO_GroupBox");
            }
        }

        /// <summary>
        /// Same flow for DeviceThirtyEighthGrid. ServiceHolder0272 sets up the editor from
        /// InstanceHolder1189 with an object from MessageHolder, and SingletonHolder0575 reads the
        /// stream into it.
        /// </summary>
        public bool Show_BAFF_GroupBox
        {
            get { return showBaffGroupBox; }
            set
            {
                if (showBaffGroupBox == value) { return; }
                bool initDefault = IntConstants.Get(118392) != 0;
                showBaffGroupBox = value;
                if (showBaffGroupBox)
                {
                    if (IsOutputChanged)
                    {
                        IsOutputChanged = IntConstants.Get(118396) != 0;
                        if (Knobs.Invoke(StaticHolder0646.Invoke(InstanceHolder0609.Invoke(SingletonHolder0355.Call(this)))) == IntConstants.Get(118400))
                        {
                            initDefault = IntConstants.Get(118404) != 0;
                        }
                        else
                        {
                            ServiceHolder0272.Call(this, MessageHolder.Call());
                            MixedHolder027.Invoke(DeviceThirtyEighthGrid, InstanceHolder1189.Call(this));

                            MemoryStream stream = ByteStreamFactory.Call(SingletonHolder1196.Invoke(((IEnumerable<QUAVIDEXAppKonfig>)StaticHolder0646.Invoke(InstanceHolder0609.Invoke(SingletonHolder0355.Call(this)))).First()));
                            uint size = (uint)SingletonHolder1364.Invoke(stream);
                            SingletonHolder0575.Invoke(InstanceHolder1189.Call(this), InstanceHolder0338.Call(EndianConverterProvider.Call(), stream, IntConstants.Get(118408) != 0), ref size);
                        }
                    }
                    else
                    {
                        SharedHolder0232.Invoke(StaticHolder0646.Invoke(InstanceHolder0609.Invoke(SingletonHolder0355.Call(this))));
                        initDefault = IntConstants.Get(118412) != 0;
                    }
                    if (initDefault)
                    {
                        // The default for this box comes from its own constant, so each group box
                        // gets the ExtProtEnum value that matches its protocol.
                        QUAVIDEXAppKonfig x = DefaultHolder007.Call((ExtProtEnum)(byte)IntConstants.Get(118416));
                        MixedHolder027.Invoke(DeviceThirtyEighthGrid, x);
                        SingletonHolder063.Invoke(StaticHolder0646.Invoke(InstanceHolder0609.Invoke(SingletonHolder0355.Call(this))), x);
                    }
                }
                OnPropertyChanged("Show_BAFF_GroupBox");
            }
        }

        /// <summary>
        /// A private alias for EspaMainView that raises no notification, so bindings do not see a
        /// swapped view through this property.
        /// </summary>
        private EspaProgWin.UserControls.MainView EspaControl
        {
            get { return EspaMainView; }
            set { EspaMainView = value; }
        }

        /// <summary>
        /// Guarded wrapper over EspaVersion. Notification happens only when the value really
        /// differs.
        /// </summary>
        public ESPA_SONDERVERSION SonderVersionEspa
        {
            get
            {
                return EspaVersion;
            }

            set
            {
                if (EspaVersion == value)
                {
                    return;
                }
                EspaVersion = value;
                // No name is passed here, unlike the group-box setters, so the event name comes
                // from how OnPropertyChanged is declared.
                OnPropertyChanged();
            }
        }

        /// <summary>
        /// The getter and setter use the backing field progressColor. The guard uses string equality,
        /// so assigning an equal string raises no event.
        /// </summary>
        public string ProgressColor
        {
            get
            {
                return progressColor;
            }

            set
            {
                if (progressColor == value)
                {
                    return;
                }
                progressColor = value;
                OnPropertyChanged();
                
            }
        }

        /// <summary>
        /// This property is read-only and raises no PropertyChanged of its own. Bindings see a new
        /// value only if progressValue is changed elsewhere and a notification is raised there.
        /// </summary>
        public decimal ProgressValue
        {
            get
            {
                return progressValue;
            }
        }

        /// <summary>
        /// Status text for the progress display. The guard compares strings by value, so repeating
        /// the same text raises no event.
        /// </summary>
        public string ProgressText
        {
            get
            {
                return progressText;
            }

            set
            {
                if (progressText == value)
                {
                    return;
                }
                progressText = value;
                OnPropertyChanged();

            }
        }

        /// <summary>
        /// Error message shown by the window. As with the other setters, an equal string is ignored
        /// and only a real change reaches bindings.
        /// </summary>
        public string ErrorText
        {
            get
            {
                return errorText;
            }

            set
            {
                if (errorText == value)
                {
                    return;
                }
                errorText = value;
                OnPropertyChanged();
            }
        }
        #endregion
    }
}
