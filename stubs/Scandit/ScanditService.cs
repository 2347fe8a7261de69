// Stand-in for the Scandit barcode picker: the phone's camera and the decoder that reads barcodes
// from it. The camera is the phone's `scan` command (or a test), which shows it a code through
// CameraSees.
using System;
using System.Collections.Generic;
using System.Threading.Tasks;
using Scandit.BarcodePicker.Unified.Abstractions;

namespace Scandit.BarcodePicker.Unified
{
    public static class ScanditService
    {
        public static class ScanditLicense
        {
            public static string AppKey { get; set; }
        }

        static readonly CameraPicker _Picker = new CameraPicker();

        /// <summary>
        /// The one camera of the phone, shared by every page that scans.
        /// </summary>
        public static CameraPicker BarcodePicker
        {
            get { return _Picker; }
        }
    }

    /// <summary>
    /// Scans with the settings last applied: while scanning, a code of an enabled symbology that
    /// the camera sees is reported through DidScan.
    /// </summary>
    public sealed class CameraPicker
    {
        readonly object _Lock = new object();
        HashSet<Symbology> _Enabled = new HashSet<Symbology>();
        bool _Scanning;

        public event Action<ScanSession> DidScan;

        internal CameraPicker()
        {
        }

        public ScanSettings GetDefaultScanSettings()
        {
            return new ScanSettings();
        }

        public Task ApplySettingsAsync(ScanSettings settings)
        {
            lock (_Lock)
            {
                _Enabled = new HashSet<Symbology>(settings.EnabledSymbologies);
            }
            return Task.CompletedTask;
        }

        /// <summary>
        /// The pages pass false; the flag changes nothing here.
        /// </summary>
        public Task StartScanningAsync(bool flag)
        {
            lock (_Lock)
            {
                _Scanning = true;
            }
            return Task.CompletedTask;
        }

        /// <summary>
        /// The symbologies scanned for while the camera scans, else null.
        /// </summary>
        public IEnumerable<Symbology> Scanning
        {
            get { lock (_Lock) { return _Scanning ? new List<Symbology>(_Enabled) : null; } }
        }

        /// <summary>
        /// Closes the camera: a scan session's StopScanning, or the picker's own back button.
        /// </summary>
        public void StopScanning()
        {
            lock (_Lock)
            {
                _Scanning = false;
            }
        }

        /// <summary>
        /// The camera sees a code. It is recognised only while scanning and only when its
        /// symbology is enabled; then DidScan is raised on this thread, as the decoder would from
        /// its own. Returns whether the code was recognised.
        /// </summary>
        public bool CameraSees(string data, Symbology symbology)
        {
            lock (_Lock)
            {
                if (!_Scanning || !_Enabled.Contains(symbology))
                {
                    return false;
                }
            }
            ScanSession session = new ScanSession(this, new Barcode(data, symbology));
            Action<ScanSession> handler = DidScan;
            if (handler != null)
            {
                handler(session);
            }
            return true;
        }
    }
}
