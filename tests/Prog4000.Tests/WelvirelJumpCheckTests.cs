using System.Collections.Generic;
using Controls;
using SYLELIA.System4000;
using Xunit;

namespace Prog4000.Tests
{
    public class WelvirelJumpCheckTests
    {
        [Fact]
        public void JumpCheck_CountsAnErrorForAnAliasThatIsUsedButNotDefined()
        {
            DeviceDescription devdes = new DeviceDescription();
            devdes.ListOfFunctions = new List<DeviceDescription.FunctionDescription>
            {
                new DeviceDescription.FunctionDescription { ID = 7, name = "Sprung", isjump = true, InputType = new List<string> { "FuncAliasName" } },
            };

            TKDIMTLogic logic = new TKDIMTLogic();
            logic.Func = "7";
            LogicElement jump = WelviRelFunces.CreateWELVIRELFunction(logic);
            jump.Param1 = "ZIEL_1";

            // No element carries the alias: the parameter stays unresolved and the check reports it.
            WelviRelFunces.WelviRelFuncCreation(jump, new List<LogicElement>(), null, null, null, new List<GlobVarElement>(), null, null, null);
            CheckResult result = CheckFactory.GeneralCheckJump(jump, devdes);
            Assert.NotNull(result);
            Assert.Equal(ExceptionLevel.ERROR, result.eMessage);
            Assert.Contains("ZIEL_1", result.Text);

            // Once a global variable of that name exists, the jump resolves and nothing is reported.
            TKDIMTFuncAlias alias = new TKDIMTFuncAlias();
            alias.Name = "ZIEL_1";
            GlobVarElement target = new GlobVarElement(alias);
            WelviRelFunces.WelviRelFuncCreation(jump, new List<LogicElement>(), null, null, null, new List<GlobVarElement> { target }, null, null, null);
            Assert.Same(target, jump.Input1);
            Assert.Null(CheckFactory.GeneralCheckJump(jump, devdes));
        }
    }
}
