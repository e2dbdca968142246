/*
 * Declares the int-coded enums that describe an axis group and a single axis: group kinematic
 * type, group state, group motion type and axis state. Each member has an explicit value, so the
 * numeric codes stay fixed even where the sequence skips numbers.
 */
namespace PrideLio
{
    /// <summary>
    /// AxisGrpType_UnDef is 0, so a zero-initialized field reads as undefined rather than as a
    /// motion type.
    /// </summary>
    public enum MC_AxisGrpType : int
    {
        AxisGrpType_UnDef = 0,

        AxisGrpType_2DMotion = 1,
        AxisGrpType_3DMotion = 2,
        AxisGrpType_4DMotion = 3,
        AxisGrpType_5DMotion = 4,
        AxisGrpType_6DMotion = 5,

        AxisGrpType_Scara = 6,
        AxisGrpType_Scara_TypeA = 7,
        AxisGrpType_Scara_AddOneAxis = 8,
        AxisGrpType_Delta = 9,

        AxisGrpType_4DRobotC = 10,
        AxisGrpType_6DRobot = 11,
    };

    /// <summary>
    /// Values run from 1 to 6, so a zero-initialized field holds no named state.
    /// </summary>
    public enum MC_AxisGrpState : int
    {
        Grp_Disabled                    = 1, //去使能
        Grp_Standby                     = 2, //默认状态
        Grp_Homing                      = 3, //轴回原点过程
        Grp_Moving                      = 4, //轴运动阶段
        Grp_Stopping                    = 5, //轴暂停状态
        Grp_ErrorStop                   = 6, //轴故障停止，此时需要重新轴群使能
    }

    /// <summary>
    /// Values 0 to 9 are consecutive, then numbering jumps to 20. A switch or array that covers
    /// only 0 to 9 does not reach GrpMove_ContainAxisMove.
    /// </summary>
    public enum MC_GrpMotionType : int
    {
        GrpMove_Idle                    = 0,
        GrpMove_Coutinue                = 1,
        GrpMove_Directly                = 2,
        GrpMove_Line                    = 3,
        GrpMove_Circular                = 4,
        GrpMove_ContinueLine            = 5,
        GrpMove_ContinueCircular        = 6,
        GrpMove_DoorTrack               = 7,
        GrpMove_GCode                   = 8,
        GrpMove_Jog                     = 9,

        //直接定位种类
        GrpMove_ContainAxisMove         = 20,
    }

    /// <summary>
    /// Numbering also starts at 1, but the order differs from MC_AxisGrpState. Here Stopping is 3
    /// and Homing is 4, while for groups Homing is 3 and Moving is 4. So an axis state and a group
    /// state cannot be converted by casting the number.
    /// </summary>
    public enum MC_AxisState : int
    {
        /// <summary>
        /// Disabled  设备处于去使能状态
        /// </summary>
        Disabled                        = 1,
        /// <summary>
        /// StandStill 设备处于初始状态， 对应于PLCopenStateMachine的状态
        /// </summary>
        StandStill                      = 2,
        /// <summary>
        /// Stopping  轴带速度暂停， 只有轴发出冻结和暂停等命令才可以使用该属性
        /// </summary> 
        Stopping                        = 3,
        /// <summary>
        /// Homing   伺服回零中，回零获取到参考点之后转为StandStill
        /// </summary>
        Homing                          = 4,

        /// <summary>
        /// DiscreteMotion  伺服驱动处于离散位移模式中，使用MC_MoveAbsolute/MC_MoveRelative / MC_MoveAdditive 等功能块移动
        /// </summary>
        DiscreteMotion                  = 5,
        /// <summary>
        /// SyncMotion  伺服驱动处于电子凸轮运动模式中， 使用MC_CamInTable功能块
        /// </summary>
        SyncMotion                      = 6,
        /// <summary>
        /// ContinuousMotion 伺服电机进行连续运动模式中，使用MC_MoveVelocity功能块
        /// </summary>
        ContinuousMotion                = 7,
        /// <summary>
        /// ErrorStop  伺服驱动处于故障停车状态中，从该状态不能直接转入其他运动状态
        /// </summary>
        ErrorStop                       = 8,
    }
}
