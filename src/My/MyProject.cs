// The Visual Basic My namespace that the VB compiler generated and the conversion to C# left out:
// only My.MyProject.Computer, through which every registry read and write goes.
namespace WebUpdateM.My
{
    internal static class MyProject
    {
        internal static readonly Microsoft.VisualBasic.Devices.Computer Computer = new Microsoft.VisualBasic.Devices.Computer();
    }
}
