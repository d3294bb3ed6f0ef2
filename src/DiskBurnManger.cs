/*
 * Lazily creates one shared DiskBurnManger through GetInstance, using a mutex so concurrent first
 * calls build only one instance; disposing it calls Module1.destroyUSBFormat.
 */
using System;

namespace USBDiskBurnCLR
{
    public class DiskBurnManger: IDisposable
    {
        private static DiskBurnManger _instance;
        private static System.Threading.Mutex _mut = new System.Threading.Mutex();
        public static DiskBurnManger GetInstance() {
            if (_instance == null) {
                _mut.WaitOne();
                try {
                    // Checked again after taking the mutex so a thread that passed the outer check
                    // while another was creating the instance does not build a second one.
                    if (_instance == null) {
                        _instance = new DiskBurnManger();
                    }
                }
                finally {
                    // Released in finally so an exception from the constructor cannot leave the
                    // mutex held and block every later caller.
                    _mut.ReleaseMutex();
                }
            }
            return _instance;
        }
        private void sy()
        {
            Module1.destroyUSBFormat();
        }
        public DiskBurnManger()
        {
        }
        protected virtual void Dispose(bool disposing)
        {
            if (disposing)
            {
                Module1.destroyUSBFormat();
            }
        }

        public void Dispose()
        {
            Dispose(true);
            GC.SuppressFinalize(this);
        }
    }
}
