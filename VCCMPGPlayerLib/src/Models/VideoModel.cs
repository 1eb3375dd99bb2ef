/*
 * Holds a per-instance identifier, a fresh Guid set by the constructor, and raises PropertyChanged
 * for listeners such as the view model.
 */
using System;
using System.ComponentModel;
using System.Runtime.CompilerServices;

namespace VCCMPGPlayerLib.Models
{
    internal class VideoModel : INotifyPropertyChanged
    {
        #region Variable's Get and Set Code

        public Guid LocalGuid { get; set; }

        #endregion

        public VideoModel()
        {
            LocalGuid = Guid.NewGuid();
        }

        #region INotify Event Code for Variable's Set

        public event PropertyChangedEventHandler PropertyChanged;

        /// <summary>
        /// Notifis the Field's changed event to register Classes.
        /// </summary>
        /// <param name="propertyName"></param>
        private void OnPropertyChanged(string propertyName)
        {
            // Reading the delegate into a local once keeps the null check and the call on the same
            // handler list.
            var handler = PropertyChanged;
            if (handler != null)
            {
                handler(this, new PropertyChangedEventArgs(propertyName));
            }
        }

        #endregion
    }
}
