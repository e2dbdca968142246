/*
 * Exercises the library once from end to end, printing each return code. It starts the controller
 * with a project file and drives axis 0 and group 0 through their interface objects. It then sets
 * and reads a digital input, calls two function blocks directly, opens the kernel driver and
 * clears the controller.
 */
using System;
using System.Globalization;
using PrideLio;

// Runs the library once on the stand-ins: example [project-file] [target-position]
string projectFile = args.Length > 0 ? args[0] : "example.krm";
// The invariant culture makes a target such as 12.5 parse the same on machines whose locale writes
// a comma as the decimal separator.
double target = args.Length > 1 ? double.Parse(args[1], CultureInfo.InvariantCulture) : 100.0;

Console.WriteLine($"start controller ({projectFile}): {KRMotion.SyreTor_StartKRMotionCtrler(projectFile)}");

var axis = new SyreTor_NCAxisItf();
Console.WriteLine($"axis 0 link: {axis.LinkNCAxis(0)}, power on: {axis.ActPowerOn()}, move to {target}: {axis.ActMoveAbsolute(10.0, target)}");
Console.WriteLine($"axis 0 position: {axis.State_curPos}, state: {axis.State_axisState}, action failed: {axis.ActState_failed}");

var group = new SyreTor_AxisGrpItf();
// posList gets ten entries before use. Only the first two are set, so with the default target the
// line ends at 100 and 50.
var end = new MC_GrpPosition { posList = new double[10] };
end.posList[0] = target;
end.posList[1] = target / 2;
Console.WriteLine($"group 0 link: {group.LinkAxisGrp(0)}, enable: {group.ActEnable()}, line: {group.ActMoveLine(50.0, end)}");
double[] cart = group.State_actCartPos.posList;
Console.WriteLine($"group 0 Cartesian position: {cart[0]}, {cart[1]}, {cart[2]}, state: {group.State_curState}");

var io = new SyreTor_IoItf();
int di = 0;
Console.WriteLine($"set DI 2 on module 0: {KRMotion.SyreTor_SetDI(0, 2, true)}, channel 2 link: {io.LinkIoChannel(2)}, read: {io.IoActReadDI(ref di)}");
Console.WriteLine($"channel 2 DI: {di}");

bool done = false, busy = false, active = false, aborted = false, error = false, valid = false;
int errorID = 0;
double position = 0;
KRMotion.MC_MoveRelative(0, true, 5.0, 10.0, 100.0, 100.0, 1000.0, ref done, ref busy, ref active, ref aborted, ref error, ref errorID);
Console.WriteLine($"MC_MoveRelative by 5: done {done}, error {error} ({errorID})");
KRMotion.MC_ReadActualPosition(0, true, ref valid, ref busy, ref error, ref errorID, ref position);
Console.WriteLine($"MC_ReadActualPosition: valid {valid}, position {position}");

int driver = LinkControl.KS_openDriver("0");
// The handle prints as eight hex digits, and a note is appended only when it equals
// KSERROR_NO_LICENCES_FOUND.
Console.WriteLine($"open kernel driver: 0x{driver:x8}{(driver == LinkControl.KSERROR_NO_LICENCES_FOUND ? " (no licences found)" : "")}");

Console.WriteLine($"clear controller: {KRMotion.SyreTor_ClearResource()}");
