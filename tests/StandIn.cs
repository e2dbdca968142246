using PrideLio;
using Xunit;

// The stand-in is one controller per process: tests that use it run one at a time.
[assembly: CollectionBehavior(DisableTestParallelization = true)]

static class StandIn
{
    // Returns the simulated controller to its first state and starts it.
    public static void Restart()
    {
        KRMotion.SyreTor_ClearResource();
        Assert.Equal(KRMotion.ReturnCode_NoError, KRMotion.SyreTor_StartKRMotionCtrler("project.krm"));
    }

    public static MC_GrpPosition Position(params double[] values)
    {
        var p = new MC_GrpPosition { posList = new double[10] };
        values.CopyTo(p.posList, 0);
        return p;
    }
}
