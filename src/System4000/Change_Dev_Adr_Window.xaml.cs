/*
 * A dialog for choosing a new bus address for one device. The constructor seeds NewDevAdr from the
 * item's local-master address or its normal address, depending on ProcType. It then binds the
 * ValueBox NumericUpDown two-way to NewDevAdr, checked by a ProcDevAdrValidationRule that is given
 * the address list and the minimum. Validation errors reported to Validation_Error are counted,
 * and the close command can run only while that count is zero.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Data;
using System.Windows.Input;
using System4000.Binding_Validation.Rules;

namespace System4000
{
    public partial class ChangeDevAdrWindow : Window, INotifyPropertyChanged
    {
        /// <summary>
        /// Must be set before NewDevAdr is first assigned, because the setter reads MinValue, which
        /// dereferences this item.
        /// </summary>
        public GlobalViewItem m_GlobalViewItem { get; set; }
        public List<byte> m_DevAdrList { get; set; }
        byte m_NewDevAdr;
        /// <summary>
        /// Shown in place of an address outside the range: no address.
        /// </summary>
        private const byte leer = 0;
        public byte NewDevAdr
        {
            get => m_NewDevAdr;
            set
            {
                if (this.m_NewDevAdr == value) return;
                // An address outside MinValue to the firmware maximum is stored as leer. The
                // notification is still raised, so the bound box shows leer even when the stored
                // value was already leer.
                m_NewDevAdr = ((value >= MinValue) && (value <= FirmwareGlobalClass.c_Firmware_proc_adr_max)) ? value : leer;
                PropertyChanged?.Invoke(this, new PropertyChangedEventArgs(nameof(NewDevAdr)));
            }
        }
        public long MinValue => m_GlobalViewItem.m_ProcType == ProcType.LocalMaster ? FirmwareGlobalClass.c_Firmware_proc_adr_min_local_master : FirmwareGlobalClass.c_Firmware_proc_adr_min_1_5_2;
       /// <summary>
       /// Number of validation errors currently reported by the bound box. It gates
       /// CloseWindowCommand.
       /// </summary>
       private int m_ValidationErrorCount;
        public ChangeDevAdrWindow(GlobalViewItem _item, List<byte> _devAdrList)
        {
           
            InitializeComponent();
            this.m_GlobalViewItem = _item;
            NewDevAdr = m_GlobalViewItem.m_ProcType == ProcType.LocalMaster ? m_GlobalViewItem.m_LocalMasterAdr : m_GlobalViewItem.m_norm_id.m_adr;
            // init value
            Read_DataInit(_devAdrList);
            // set Command binding
            this.CommandBindings.Add(new CommandBinding(CloseWindowCommand, CloseWindowCommand_Executed, CloseWindowCommand_Enabled));
           
        }

        /// <summary>
        /// The address list is handed only to the validation rule, which checks each value typed
        /// into ValueBox against it.
        /// </summary>
        private void Read_DataInit(List<byte> c_DevAdrList)
        {
            ProcDevAdrValidationRule _ProcDevAdrValidationRule = new ProcDevAdrValidationRule();
            _ProcDevAdrValidationRule.m_DevAdrList = c_DevAdrList;
            var _wrapper = new System4000.Binding_Validation.Rules.Wrapper() { Item = m_GlobalViewItem.m_ProcAdrMin };  // u16 not supported as normal bindable datatype
            _ProcDevAdrValidationRule.m_MinValueWrapper = _wrapper;
            
            var NewDeviceAddressBinding = new Binding(nameof(NewDevAdr));
            NewDeviceAddressBinding.Mode = BindingMode.TwoWay;
            NewDeviceAddressBinding.ValidatesOnDataErrors = true;
            NewDeviceAddressBinding.NotifyOnValidationError = true;
            // Each change in the box is validated and written to NewDevAdr at once, not when focus
            // is lost.
            NewDeviceAddressBinding.UpdateSourceTrigger = UpdateSourceTrigger.PropertyChanged;
            NewDeviceAddressBinding.ValidationRules.Add(_ProcDevAdrValidationRule);
            BindingExpressionBase be = ValueBox.SetBinding(Controls.NumericUpDown.ValueProperty, NewDeviceAddressBinding);

            // window binding 
            DataContext = this;
        }
        private void Validation_Error(object sender, ValidationErrorEventArgs e)
        {
            // Any action other than Added is a removal, so the count falls back to zero once every
            // error clears.
            if (e.Action == ValidationErrorEventAction.Added)
                m_ValidationErrorCount++;
            else
                m_ValidationErrorCount--;
        }
        public static RoutedCommand CloseWindowCommand = new RoutedCommand();
        private void CloseWindowCommand_Enabled(object sender, CanExecuteRoutedEventArgs e)
        {
            e.CanExecute = (m_ValidationErrorCount == 0);
            e.Handled = true;
        }
        private void CloseWindowCommand_Executed(object sender, ExecutedRoutedEventArgs e)
        {
            // Setting DialogResult to true makes ShowDialog return true.
            DialogResult = true;
            Close();

        }

        public event PropertyChangedEventHandler PropertyChanged;
    }
}
