/*
 * Extends the delete status label, passing its width and height to the base constructor, and
 * disposes by running its own cleanup before handing off to the base class.
 */
namespace VELRINIX
{
    public class VELRINIXDeleteDetailStatusLabel : VELRINIXDeleteStatusLabel
    {
        public VELRINIXDeleteDetailStatusLabel(int width, int height) : base(width, height)
        {
        }

        private void ReleaseResources()
        {
        }

        [System.Runtime.ExceptionServices.HandleProcessCorruptedStateExceptions]
        protected override void Dispose(bool disposing)
        {
            if (disposing)
            {
                try
                {
                    this.ReleaseResources();
                }
                finally
                {
                    // The finally block makes base disposal run even when the local cleanup
                    // throws.
                    base.Dispose(true);
                }
            }
            else
            {
                base.Dispose(false);
            }
        }
    }
}
