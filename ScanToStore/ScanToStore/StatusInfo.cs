/*
 * Keeps the per-scan-type transaction counts in one shared object and notifies listeners whenever
 * one of them is set. Each setter stores the value and raises PropertyChanged with its own
 * property name, which MainMenu uses to rewrite its button labels.
 */
using System.ComponentModel;
using System.Runtime.CompilerServices;
using Xamarin.Forms;
using Xamarin.Forms.Xaml;
namespace ScanToStore
{
    public class StatusInfo : INotifyPropertyChanged
    {
        /// <summary>
        /// The static field initializer creates this object once, so GetInstance returns the same
        /// object to every caller for the life of the process.
        /// </summary>
        private static StatusInfo instance = new StatusInfo();

        private int _trxcount;
        private int _ScanONE_trxcount;
        private int _ScanTWO_trxcount;
        private int _ScanPQ_trxcount;
        private int _ScanDuplicate_trxcount;

        public static StatusInfo GetInstance()
        {
            return instance;
        }

        public int TRXCount
        {
            get { return _trxcount; }
            set
            {
                _trxcount = value;
                // The event is raised on every set, even when the value is unchanged, and on the
                // thread that set it. CallerMemberName fills in "TRXCount" here.
                OnPropertyChanged();
            }
        }

        public int ScanONE_TRXCount
        {
            get { return _ScanONE_trxcount; }
            set
            {
                _ScanONE_trxcount = value;
                OnPropertyChanged();
            }
        }

        public int ScanTWO_TRXCount
        {
            get { return _ScanTWO_trxcount; }
            set
            {
                _ScanTWO_trxcount = value;
                OnPropertyChanged();
            }
        }

        public int ScanPQ_TRXCount
        {
            get { return _ScanPQ_trxcount; }
            set
            {
                _ScanPQ_trxcount = value;
                OnPropertyChanged();
            }
        }

        public int ScanDuplicate_TRXCount
        {
            get { return _ScanDuplicate_trxcount; }
            set
            {
                _ScanDuplicate_trxcount = value;
                OnPropertyChanged();
            }
        }

        public event PropertyChangedEventHandler PropertyChanged;

        protected void OnPropertyChanged([CallerMemberName] string propertyName = null)
        {
            PropertyChanged?.Invoke(this, new PropertyChangedEventArgs(propertyName));
        }
    }
}
