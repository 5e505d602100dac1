namespace IxvaRia.co.uk {
    using System.ComponentModel;
    using System.Windows.Forms;

    /// <summary>
    /// The main form's status strip, held by the form's components container
    /// </summary>
    public class StatusStripRem : StatusStrip {
        /// <summary>
        /// Creates the status strip and adds it to the container
        /// </summary>
        /// <param name="container">The container that disposes the strip with the form</param>
        public StatusStripRem(IContainer container) {
            container.Add(this);
        }
    }
}
