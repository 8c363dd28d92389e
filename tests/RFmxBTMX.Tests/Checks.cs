// Shared checks: every typed property accessor of a configuration or results object against the generic
// attribute calls, and every fetch of a results object against the I/Q the device analyzed.
using System;
using System.Linq;
using System.Reflection;
using NationalInstruments;
using NationalInstruments.RFmx.BTMX;
using Xunit;

namespace RFmxBTMXTests
{
    /// <summary>
    /// Reflection-driven checks shared by the measurement tests; every expected value is derived
    /// from Iq, X0 and Dx, so changing any of them changes what each check expects.
    /// </summary>
    internal static class Checks
    {
        /// <summary>
        /// Time offset of the analyzed waveform, and the x0 that FetchesAnswerFrom expects as a
        /// trace offset or a spectrum start frequency.
        /// </summary>
        public const double X0 = 0.5;
        /// <summary>
        /// Sample interval of the analyzed waveform, and the expected trace interval or spectrum
        /// frequency increment.
        /// </summary>
        public const double Dx = 0.25;

        /// <summary>Seven samples as (real, imaginary) pairs; the reals alternate in sign, so the bits are 1,0,1,1,0,1,1.</summary>
        public static readonly float[] Iq = { 1.5f, -0.5f, -2.25f, 3f, 4f, 0.25f, 0.75f, -1f, -3.5f, 2f, 6f, -4f, 0.125f, 8f };

        /// <summary>
        /// Even indices are the reals: for Iq this gives 1.5, -2.25, 4, 0.75, -3.5, 6, 0.125.
        /// </summary>
        public static float[] Reals(float[] iq) => iq.Where((v, i) => i % 2 == 0).ToArray();

        /// <summary>
        /// Odd indices are the imaginaries: for Iq this gives -0.5, 3, 0.25, -1, 2, -4, 8.
        /// </summary>
        public static float[] Imaginaries(float[] iq) => iq.Where((v, i) => i % 2 == 1).ToArray();

        public static void Analyze(RFmxBTMX bt, string resultName = "")
        {
            // Builds the waveform from Iq timed by X0 and Dx and requires status 0, so every later
            // fetch check compares against exactly these samples.
            Assert.Equal(0, bt.AnalyzeIQ1Waveform("", resultName, Device.Waveform(X0, Dx, Iq), true, 0));
        }

        /// <summary>
        /// Each Get&lt;Name&gt;(selector, out value) of target reads the attribute named prefix + Name: a value
        /// written by the typed setter, or by the generic call where there is none, reads back through both.
        /// </summary>
        public static void PropertiesRoundTrip(RFmxBTMX bt, object target, string prefix)
        {
            // Only property-shaped getters are kept (see IsProperty), so array getters and other
            // overloads are skipped.
            MethodInfo[] getters = target.GetType().GetMethods(BindingFlags.Public | BindingFlags.Instance)
                .Where(m => m.Name.StartsWith("Get") && IsProperty(m)).ToArray();
            // Without this assertion, a target with no matching getters would pass without
            // checking anything.
            Assert.NotEmpty(getters);
            // n gives each getter a distinct value: the first getter gets 1.5 if it is a double or
            // 101 if it is an int, the second gets 2.5 or 102.
            int n = 0;
            foreach (MethodInfo getter in getters)
            {
                string name = getter.Name.Substring(3);
                // Enum.Parse throws when prefix + Name is not a member of RFmxBTMXPropertyId, so
                // every getter must map to an id.
                int id = (int)Enum.Parse<RFmxBTMXPropertyId>(prefix + name);
                // The out parameter's type is a by-ref type, so the element type is the T that the
                // value, the setter and the generic calls use.
                Type type = getter.GetParameters()[1].ParameterType.GetElementType();
                object value = ValueFor(type, ++n);
                // The setter is matched by its exact signature (string, T); if there is none, the
                // value goes through the generic call instead.
                MethodInfo setter = target.GetType().GetMethod("Set" + name, new[] { typeof(string), type });
                if (setter != null)
                {
                    Assert.Equal(0, (int)setter.Invoke(target, new[] { "", value }));
                    // The generic read must see what the typed setter wrote, with an enum compared
                    // as its int.
                    Assert.Equal(Wire(value), ReadGeneric(bt, id, type));
                }
                else
                {
                    // Writing generically here means the getter still has a known value to read
                    // back.
                    WriteGeneric(bt, id, value);
                }
                // args[1] is filled by Invoke with the out value.
                object[] args = { "", null };
                Assert.Equal(0, (int)getter.Invoke(target, args));
                // The value read must equal the written one in both type and value, so an enum
                // read back as an int would fail.
                Assert.Equal(value, args[1]);
            }
        }

        /// <summary>
        /// Each result property of results that was never set reads the real part of the sample at its place among
        /// the ids named prefix + ..., in id order (0 where there are too few samples).
        /// </summary>
        public static void ResultPropertiesAnswerFrom(object results, string prefix, float[] iq)
        {
            float[] reals = Reals(iq);
            // Ids with the prefix, sorted by value; a getter's position in this order picks its
            // sample.
            RFmxBTMXPropertyId[] ids = Enum.GetValues<RFmxBTMXPropertyId>().Where(id => id.ToString().StartsWith(prefix)).OrderBy(id => id).ToArray();
            MethodInfo[] getters = results.GetType().GetMethods(BindingFlags.Public | BindingFlags.Instance)
                .Where(m => m.Name.StartsWith("Get") && IsProperty(m)).ToArray();
            Assert.NotEmpty(getters);
            foreach (MethodInfo getter in getters)
            {
                int place = Array.IndexOf(ids, Enum.Parse<RFmxBTMXPropertyId>(prefix + getter.Name.Substring(3)));
                // For example, place 2 expects reals[2] = 4, and any place from 7 upward expects 0
                // because Iq has only seven reals.
                double real = place < reals.Length ? reals[place] : 0;
                object[] args = { "", null };
                Assert.Equal(0, (int)getter.Invoke(results, args));
                // A double compares exactly; any other type, such as an int or an enum, is
                // compared with the real truncated toward zero, so -2.25 expects -2.
                Assert.True(Convert.ToDouble(args[1]) == (args[1] is double ? real : (int)real), getter.Name);
            }
        }

        private static bool IsProperty(MethodInfo m)
        {
            ParameterInfo[] p = m.GetParameters();
            // Exactly (string, out T) with a non-array T; this separates single values from traces
            // and arrays.
            return p.Length == 2 && p[0].ParameterType == typeof(string) && p[1].IsOut && !p[1].ParameterType.GetElementType().IsArray;
        }

        private static object ValueFor(Type type, int n)
        {
            // Distinct values per n mean a getter that reads another attribute's value fails; bool
            // can only be true, since false is also the default.
            if (type == typeof(double)) return n + 0.5;
            if (type == typeof(int)) return 100 + n;
            if (type == typeof(bool)) return true;
            if (type == typeof(string)) return "value" + n;
            // Any type not handled above is taken to be an enum; its last value is used.
            Array values = Enum.GetValues(type);
            return values.GetValue(values.Length - 1);
        }

        /// <summary>
        /// Enums go over the generic calls as int; the cast unboxes, so it needs an enum whose
        /// underlying type is int.
        /// </summary>
        private static object Wire(object value) => value.GetType().IsEnum ? (int)value : value;

        private static object ReadGeneric(RFmxBTMX bt, int id, Type type)
        {
            if (type == typeof(double)) { Assert.Equal(0, bt.GetAttributeDouble("", id, out double v)); return v; }
            if (type == typeof(bool)) { Assert.Equal(0, bt.GetAttributeBool("", id, out bool v)); return v; }
            if (type == typeof(string)) { Assert.Equal(0, bt.GetAttributeString("", id, out string v)); return v; }
            // Ints and enums both read through the int call, matching Wire.
            Assert.Equal(0, bt.GetAttributeInt("", id, out int i));
            return i;
        }

        private static void WriteGeneric(RFmxBTMX bt, int id, object value)
        {
            // Enums reach the default arm and are unboxed to int there.
            int status = value switch
            {
                double d => bt.SetAttributeDouble("", id, d),
                bool b => bt.SetAttributeBool("", id, b),
                string s => bt.SetAttributeString("", id, s),
                _ => bt.SetAttributeInt("", id, (int)value)
            };
            Assert.Equal(0, status);
        }

        /// <summary>
        /// Every Fetch&lt;X&gt;(selector, timeout, ...) of results answers from the analyzed samples: scalars the reals
        /// in parameter order, traces and spectra the reals (a second one the imaginary parts) with x0 and dx,
        /// double arrays the reals, bits 1 for a positive real, the constellation the samples.
        /// </summary>
        public static void FetchesAnswerFrom(object results, float[] iq, string selector = "")
        {
            float[] reals = Reals(iq);
            float[] imaginaries = Imaginaries(iq);
            // With no samples, the expected offset and increment are 0 rather than X0 and Dx.
            double x0 = iq.Length == 0 ? 0 : X0;
            double dx = iq.Length == 0 ? 0 : Dx;
            // Every public Fetch overload is checked, and each must take (selector, timeout, out
            // ...).
            MethodInfo[] fetches = results.GetType().GetMethods(BindingFlags.Public | BindingFlags.Instance).Where(m => m.Name.StartsWith("Fetch")).ToArray();
            Assert.NotEmpty(fetches);
            foreach (MethodInfo fetch in fetches)
            {
                ParameterInfo[] parameters = fetch.GetParameters();
                // Elements left null after the selector and the timeout are filled by Invoke from
                // the out parameters.
                object[] args = new object[parameters.Length];
                args[0] = selector;
                args[1] = 10.0;
                Assert.Equal(0, (int)fetch.Invoke(results, args));
                for (int i = 2; i < args.Length; i++)
                {
                    // k is the position among the outs: a double at k = 2 expects reals[2] = 4,
                    // and a float array, trace or spectrum at k > 0 expects the imaginaries.
                    int k = i - 2;
                    float[] expected = k == 0 ? reals : imaginaries;
                    string where = fetch.Name + " " + parameters[i].Name;
                    switch (args[i])
                    {
                        case double d:
                            Assert.True(k < reals.Length ? reals[k] == d : d == 0, where);
                            break;
                        case Enum e:
                            // An enum out expects (int)reals[0], which is 1 for Iq, at any
                            // position.
                            Assert.True(Convert.ToInt32(e) == (reals.Length > 0 ? (int)reals[0] : 0), where);
                            break;
                        case double[] doubles:
                            Assert.True(reals.Select(r => (double)r).SequenceEqual(doubles), where);
                            break;
                        case float[] floats:
                            Assert.True(expected.SequenceEqual(floats), where);
                            break;
                        case sbyte[] bits:
                            // For Iq the expected bits are 1,0,1,1,0,1,1, from the signs of the
                            // reals.
                            Assert.True(reals.Select(r => (sbyte)(r > 0 ? 1 : 0)).SequenceEqual(bits), where);
                            break;
                        case ComplexSingle[] constellation:
                            Assert.True(reals.SequenceEqual(constellation.Select(c => c.Real)) && imaginaries.SequenceEqual(constellation.Select(c => c.Imaginary)), where);
                            break;
                        case AnalogWaveform<float> waveform:
                            Assert.True(expected.SequenceEqual(waveform.GetRawData()), where);
                            Assert.True(waveform.PrecisionTiming.TimeOffset.TotalSeconds == x0 && waveform.PrecisionTiming.SampleInterval.TotalSeconds == dx, where);
                            break;
                        case Spectrum<float> spectrum:
                            Assert.True(expected.SequenceEqual(spectrum.GetData()), where);
                            Assert.True(spectrum.StartFrequency == x0 && spectrum.FrequencyIncrement == dx, where);
                            break;
                        default:
                            // An out type with no case here fails the check, so a new result type
                            // needs its own case.
                            Assert.Fail(where + " has an unexpected type");
                            break;
                    }
                }
            }
        }
    }
}
