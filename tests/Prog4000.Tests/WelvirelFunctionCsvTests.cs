using System;
using Controls;
using SYLELIA.System4000;
using Xunit;

namespace Prog4000.Tests
{
    public class WelvirelFunctionCsvTests
    {
        [Fact]
        public void FunctionCsv_RowsWrittenByTheElementsAreReadBackByTheirColumns()
        {
            CsvRecord r = new CsvRecord();

            TKDIMTIn input = new TKDIMTIn();
            input.Devicelabel = "=A1+S2";
            input.DeviceName = "DA";
            input.Interface = eInterface.E24;
            input.Pin = "12";
            input.Code = codesEnumWELVIREL.eing_WELVIREL;
            input.Name = "Taster Halle";
            input.Type = DeviceType.DEV_IN;
            input.Address = "3";
            input.BitAddress = "5";
            r.Names = WelviRelFunces.CreateWELVIRELInput(input).ToString().Split(r.separators);
            Assert.Equal("DA", r.Names[r.CategeoryIndex]);
            Assert.Equal(input.Devicelabel, r.Names[r.DevicelabelIndex]);
            Assert.Equal(input.DeviceName, r.Names[r.DeviceNameIndex]);
            Assert.Equal(12, Convert.ToInt32(r.Names[r.PinIndex]));
            Assert.Equal(input.Code, (codesEnumWELVIREL)Enum.Parse(typeof(codesEnumWELVIREL), r.Names[r.InputCodeIndex], true));
            Assert.Equal(input.Name, r.Names[r.InputNameIndex]);
            Assert.Equal(input.Type, (DeviceType)Enum.Parse(typeof(DeviceType), r.Names[r.DeviceTypeIndex], true));
            Assert.Equal(input.Address, r.Names[r.ByteAddressIndex]);
            Assert.Equal(input.BitAddress, r.Names[r.BitAdressIndex]);

            TKDIMTOut output = new TKDIMTOut();
            output.Devicelabel = "=A1+H1";
            output.DeviceName = "DO";
            output.Interface = eInterface.A16;
            output.Number = "6";
            output.Address = "40";
            output.Flags = eOutFlags.LOESCHEND;
            r.Names = WelviRelFunces.CreateWELVIRELOutput(output).ToString().Split(r.separators);
            Assert.Equal("DO", r.Names[r.CategeoryIndex]);
            Assert.Equal(output.Devicelabel, r.Names[r.DevicelabelIndex]);
            Assert.Equal(output.DeviceName, r.Names[r.DeviceNameIndex]);
            Assert.Equal(output.Number, r.Names[r.OutputNumberIndex]);
            Assert.Equal(output.Address, r.Names[r.OutputPta2Index]);
            Assert.Equal(output.Flags, (eOutFlags)Enum.Parse(typeof(eOutFlags), r.Names[r.OutputFlagsIndex], true));

            TKDIMTInterrupt interrupt = new TKDIMTInterrupt();
            interrupt.LogicType = eInterruptType.elegend;
            interrupt.St_Con = "1";
            interrupt.Operation = "2";
            interrupt.Value = "3";
            interrupt.TaskCircle = "100";
            interrupt.Cons_sourc = "S";
            interrupt.Cons_dest = "D";
            interrupt.Message = "Meldung";
            interrupt.Command = "Befehl";
            r.Names = WelviRelFunces.CreateWELVIRELInterrupt(interrupt).ToString().Split(r.separators);
            Assert.Equal("INTF", r.Names[r.CategeoryIndex]);
            Assert.Equal(interrupt.LogicType, (eInterruptType)Enum.Parse(typeof(eInterruptType), r.Names[r.InterruptLogictypeIndex], true));
            Assert.Equal(interrupt.St_Con, r.Names[r.InterruptStateIndex]);
            Assert.Equal(interrupt.Operation, r.Names[r.InterruptOperationIndex]);
            Assert.Equal(interrupt.Value, r.Names[r.InterruptValueIndex]);
            Assert.Equal(interrupt.TaskCircle, r.Names[r.InterruptTaskCircleIndex]);
            Assert.Equal(interrupt.Cons_sourc, r.Names[r.InterruptSourceIndex]);
            Assert.Equal(interrupt.Cons_dest, r.Names[r.InterruptDestinationIndex]);
            Assert.Equal(interrupt.Message, r.Names[r.InterruptMessageIndex]);
            Assert.Equal(interrupt.Command, r.Names[r.InterruptCommandIndex]);

            TKDIMTFuncAlias alias = new TKDIMTFuncAlias();
            alias.Name = "VAR_1";
            alias.err = "0";
            r.Names = new GlobVarElement(alias).ToString().Split(r.separators);
            Assert.Equal("WELVIRELLogic123", r.Names[r.CategeoryIndex]);
            Assert.Equal(alias.Name, r.Names[r.FuncAliasIndex]);
            Assert.Equal(alias.err, r.Names[r.FaultIndex]);
        }
    }
}
