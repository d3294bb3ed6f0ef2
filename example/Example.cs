/*
 * Prints whether GetInstance returns the same manager twice, disposing the first at block end.
 */
#:project ../src
using USBDiskBurnCLR;

using (var manager = DiskBurnManger.GetInstance())
{
    System.Console.WriteLine(manager == DiskBurnManger.GetInstance());
}
