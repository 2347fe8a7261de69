// Stand-in for the Scandit barcode picker (the phone's camera and its barcode decoder): the scan
// settings, the symbologies and what one scan reports.
using System.Collections.Generic;
using Scandit.BarcodePicker.Unified;

namespace Scandit.BarcodePicker.Unified.Abstractions
{
    public enum CameraPosition
    {
        WorldFacing,
        Back
    }

    /// <summary>
    /// The pages spell UPC-A two ways; both names are the one symbology.
    /// </summary>
    public enum Symbology
    {
        Ean13,
        Ean8,
        Upca,
        UpcA = Upca,
        Qr,
        Code128
    }

    public class ScanSettings
    {
        readonly HashSet<Symbology> _Enabled = new HashSet<Symbology>();

        public CameraPosition CameraPositionPreference { get; set; }

        internal IEnumerable<Symbology> EnabledSymbologies
        {
            get { return _Enabled; }
        }

        public void EnableSymbology(Symbology symbology, bool enabled)
        {
            if (enabled)
            {
                _Enabled.Add(symbology);
            }
            else
            {
                _Enabled.Remove(symbology);
            }
        }
    }

    public class Barcode
    {
        internal Barcode(string data, Symbology symbology)
        {
            Data = data;
            Symbology = symbology;
        }

        public string Data { get; private set; }

        internal Symbology Symbology { get; private set; }

        /// <summary>
        /// The symbology's name, e.g. "Ean13"; the pages compare it upper-cased ("EAN13", "UPCA").
        /// </summary>
        public string SymbologyString
        {
            get { return Symbology.ToString(); }
        }
    }

    /// <summary>
    /// One scan: the codes recognised in it, and the way to end scanning from the DidScan handler.
    /// </summary>
    public class ScanSession
    {
        readonly CameraPicker _Picker;

        internal ScanSession(CameraPicker picker, Barcode code)
        {
            _Picker = picker;
            NewlyRecognizedCodes = new List<Barcode> { code };
        }

        public IList<Barcode> NewlyRecognizedCodes { get; private set; }

        public void StopScanning()
        {
            _Picker.StopScanning();
        }
    }
}
