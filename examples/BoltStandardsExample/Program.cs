/*
 * Hosts the bolt standards selector on the stand-in native control: shows the guard before the
 * control is attached, sets a bolt from the five arguments (standard, material, set, diameter,
 * anchor length) and reads it back, then receives two of the control's events.
 */
using System;
using System.Globalization;
using System.Reflection;
using System.Windows.Forms;
using AxValsaVel;

namespace BoltStandardsExample
{
    class Program
    {
        static void Main(string[] args)
        {
            var bolt = new AxBoltStandards();
            try
            {
                Console.WriteLine("BoltDiameter = " + bolt.BoltDiameter);
            }
            catch (AxHost.InvalidActiveXStateException e)
            {
                Console.WriteLine("Before attaching: " + e.GetType().Name + " (" + e + ")");
            }

            // Mono's AxHost creates no ActiveX control, so the host does what AxHost does on Windows:
            // it keeps the native control as its instance and lets the wrapper attach it.
            const BindingFlags Private = BindingFlags.Instance | BindingFlags.NonPublic;
            typeof(AxHost).GetField("instance", Private).SetValue(bolt, new ValsaVel.BoltStandards());
            typeof(AxHost).GetMethod("AttachInterfaces", Private).Invoke(bolt, null);

            bolt.BoltStandard = args[0];
            bolt.BoltMaterial = args[1];
            bolt.BoltSet = args[2];
            bolt.BoltDiameter = double.Parse(args[3], CultureInfo.InvariantCulture);
            bolt.AnchorLength = double.Parse(args[4], CultureInfo.InvariantCulture);
            Console.WriteLine("BoltStandard = " + bolt.BoltStandard);
            Console.WriteLine("BoltMaterial = " + bolt.BoltMaterial);
            Console.WriteLine("BoltSet = " + bolt.BoltSet);
            Console.WriteLine("BoltDiameter = " + bolt.BoltDiameter.ToString(CultureInfo.InvariantCulture));
            Console.WriteLine("AnchorLength = " + bolt.AnchorLength.ToString(CultureInfo.InvariantCulture));

            bolt.BoltDiameterChanged += (sender, e) => Console.WriteLine("BoltDiameterChanged from " + sender.GetType());
            bolt.BoltChanged += (sender, e) => Console.WriteLine("BoltChanged from " + sender.GetType());

            // The native control calls the sink that CreateSink connects to it on Windows.
            var sink = new AxBoltStandardsEventMulticaster(bolt);
            sink.BoltDiameterChanged();
            sink.BoltChanged();
        }
    }
}
