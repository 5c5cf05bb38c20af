/*
 * Event arguments that carry one CRequestResult to event handlers; the result is set in the
 * constructor and can be replaced later through the property. Disposal follows the standard
 * pattern, with Dispose calling Dispose(true), which calls ReleaseManagedResources.
 */
using System;
using System.Web;

namespace Bratadex.Http.Thread
{
    public class CRequestResultRetrievedEventArgs : EventArgs, IDisposable
    {
        private CRequestResult m_RequestResult;

        public CRequestResultRetrievedEventArgs(CRequestResult RequestResult)
        {
            this.RequestResult = RequestResult;
        }

        #region IDisposable Members

        private void ReleaseManagedResources()
        {
        }

        #endregion



        public CRequestResult RequestResult
        {
            set
            {
                m_RequestResult = value;
            }
            get
            {
                return m_RequestResult;
            }
        }

        #region IDisposable Members

        /// <summary>
        /// Subclasses may override this; managed cleanup runs only when disposing is true, so a
        /// call with false does nothing.
        /// </summary>
        protected virtual void Dispose(bool disposing)
        {
            if (disposing)
                ReleaseManagedResources();
        }

        public void Dispose()
        {
            Dispose(true);
            // Tells the garbage collector not to run a finalizer, because cleanup has already run.
            GC.SuppressFinalize(this);
        }

        #endregion
    }
}
