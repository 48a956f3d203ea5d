/*
 * Does the part of hosting that COM does on Windows and Mono's AxHost doesn't: it hands the wrapper
 * a native control as AxHost's own instance and lets the wrapper attach it, and it has the wrapper
 * build its sink and gives it back for a test to call as the native control would.
 */
using System.Reflection;
using System.Windows.Forms;

namespace AxValsaVel.Tests
{
    static class Host
    {
        const BindingFlags Private = BindingFlags.Instance | BindingFlags.NonPublic;

        public static T Attach<T>(T wrapper, object native) where T : AxHost
        {
            typeof(AxHost).GetField("instance", Private).SetValue(wrapper, native);
            typeof(AxHost).GetMethod("AttachInterfaces", Private).Invoke(wrapper, null);
            return wrapper;
        }

        public static object Sink(AxHost wrapper)
        {
            // On Mono the connection point throws and CreateSink swallows it, as it does on Windows
            // for a control without one; the multicaster is built before that.
            typeof(AxHost).GetMethod("CreateSink", Private).Invoke(wrapper, null);
            return Field(wrapper, "eventMulticaster");
        }

        public static object Field(object owner, string name)
        {
            return owner.GetType().GetField(name, Private).GetValue(owner);
        }
    }
}
