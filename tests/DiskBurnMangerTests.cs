/*
 * Tests that GetInstance gives concurrent callers one shared manager, and that disposing a fresh
 * manager writes the format-destroyed line exactly once to console output.
 */
using System;
using System.IO;
using System.Threading.Tasks;
using Xunit;

namespace USBDiskBurnCLR
{
    public class DiskBurnMangerTests
    {
        [Fact]
        public void GetInstanceGivesEveryThreadTheOneManager()
        {
            var managers = new DiskBurnManger[8];
            // Eight parallel calls fill the slots, and each must hold the reference in slot zero.
            Parallel.For(0, managers.Length, i => managers[i] = DiskBurnManger.GetInstance());
            Assert.All(managers, manager => Assert.Same(managers[0], manager));
        }

        [Fact]
        public void DisposeDestroysTheUSBFormatOnce()
        {
            var output = new StringWriter();
            // Redirecting console output lets the exact-string comparison catch repeated or extra
            // lines.
            Console.SetOut(output);
            new DiskBurnManger().Dispose();
            Assert.Equal("USB format destroyed" + Environment.NewLine, output.ToString());
        }
    }
}
