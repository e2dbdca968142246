using System;
using System.Linq;
using System.Reflection;
using PrideLio;
using Xunit;

public class UnlinkedWrapperTests
{
    // Calls every public Act method with default arguments; none may reach the native side.
    static void AssertEveryActAnswersMinusOne(object wrapper)
    {
        var acts = wrapper.GetType().GetMethods(BindingFlags.Public | BindingFlags.Instance)
            .Where(m => m.Name.StartsWith("Act") || m.Name.StartsWith("IoAct")).ToList();
        Assert.NotEmpty(acts);
        foreach (var m in acts)
        {
            var args = m.GetParameters().Select(p =>
            {
                var t = p.ParameterType.IsByRef ? p.ParameterType.GetElementType() : p.ParameterType;
                return t.IsValueType ? Activator.CreateInstance(t) : null;
            }).ToArray();
            Assert.True(-1 == (int)m.Invoke(wrapper, args), m.Name);
        }
    }

    [Fact]
    public void UnlinkedWrappersRefuseActionsAndFallBack()
    {
        var axis = new SyreTor_NCAxisItf();
        AssertEveryActAnswersMinusOne(axis);
        axis.Para_jogVel = 5.0;
        Assert.Equal(0.0, axis.Para_jogVel);
        Assert.Equal(0.0, axis.State_curPos);
        Assert.Equal(MC_AxisState.Disabled, axis.State_axisState);
        Assert.Equal(NCAxisCtrl_ActFbID.FbID_Idle, axis.ActState_fbID);
        Assert.False(axis.State_powerOn);

        var group = new SyreTor_AxisGrpItf();
        AssertEveryActAnswersMinusOne(group);
        group.Para_jogVel = 5.0;
        Assert.Equal(0.0, group.Para_jogVel);
        Assert.Equal(MC_CoordSystem.CoordType_ACS, group.Para_coordSys);
        Assert.Equal(MC_CircMode.CircMode_Border, group.Para_moveCicr_mode);
        Assert.Equal(MC_CircPathChoice.CirPath_ClockWise, group.Para_moveCicr_pathChoice);
        Assert.Equal(AxisGrpCtrl_ActFbID.FbID_GrpIdle, group.ActState_fbID);

        var io = new SyreTor_IoItf();
        AssertEveryActAnswersMinusOne(io);
        io.Para_DIByAxis = 7;
        Assert.Equal(0u, io.Para_DIByAxis);
        Assert.Equal(DIType.DI_MultifunctionalInput, io.Para_DiType);
        Assert.Equal(C_DI.DI_NONE, io.Para_DiDetailType);
        Assert.Equal(DO_Func.DO_NONE, io.Para_DODetailType);
        Assert.False(io.ActState_isParaBusy);
    }
}
