// Stand-in for the outside waveform library: a complex number of two single-precision parts.
// Laid out as {real, imaginary} so that arrays of it pass to the driver stand-in as interleaved floats.
using System.Runtime.InteropServices;

namespace NationalInstruments
{
    /// <summary>A complex number with single-precision real and imaginary parts.</summary>
    [StructLayout(LayoutKind.Sequential)]
    public readonly struct ComplexSingle
    {
        private readonly float _real;
        private readonly float _imaginary;

        /// <summary>Creates a complex number from its parts.</summary>
        public ComplexSingle(float real, float imaginary)
        {
            _real = real;
            _imaginary = imaginary;
        }

        /// <summary>The real part.</summary>
        public float Real => _real;

        /// <summary>The imaginary part.</summary>
        public float Imaginary => _imaginary;
    }
}
