/*
 * Holds one slice run's outcome: an error message, the output file path, a print time and the
 * filament values read from the engine. Disposing clears and drops the list and the message.
 * disposedValue makes every later call do nothing.
 */
using System.Collections.Generic;

namespace LordeRen
{
    // Final return slice result
    public class SliceResult : System.IDisposable
    {
        public string Message;
        public string GcodeFile;
        public int PrintTime;
        /// <summary>
        /// Created empty by the constructor; each matching engine line appends one value.
        /// </summary>
        public List<int> Filament;

        #region Construct & Dispose

        public SliceResult()
        {
            Filament = new List<int>();
        }

        #region IDisposable Support
        private bool disposedValue = false; // 要检测冗余调用

        protected virtual void Dispose(bool disposing)
        {
            if (!disposedValue)
            {
                if (disposing)
                {
                    if (Filament != null)
                    {
                        Filament.Clear();
                    }
                    Filament = null;
                    Message = null;
                }

                disposedValue = true;
            }
        }

        public void Dispose()
        {
            Dispose(true);
            System.GC.SuppressFinalize(this);
        }
        #endregion

        #endregion
    }
}
