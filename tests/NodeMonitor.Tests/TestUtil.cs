using System;
using System.Reflection;
using System.Windows.Forms;
using NodeMonitor;

namespace NodeMonitor.Tests
{
    /// <summary>Helpers shared by the tests: private field access and frame building.</summary>
    static class TestUtil
    {
        public static T Field<T>(object o, string name)
        {
            Type t = o.GetType();
            while (t != null)
            {
                FieldInfo f = t.GetField(name, BindingFlags.Instance | BindingFlags.NonPublic | BindingFlags.Public);
                if (f != null)
                {
                    return (T)f.GetValue(o);
                }
                t = t.BaseType;
            }
            throw new MissingFieldException(o.GetType().Name, name);
        }

        /// <summary>A 102-character data line as the base unit sends it (shared/notes/protocol.md 2.1).</summary>
        public static string Frame(int sid, string payload24, int idx = 1, int baseUid = 0)
        {
            return "RID:0x" + baseUid.ToString("X2") + ",XXX:0x0000000000,MSG:0x" + payload24 + ",SID:0x" + sid.ToString("X2")
                + ",IDX:0x" + idx.ToString("X2") + ",RT:0x" + baseUid.ToString("X2") + sid.ToString("X2") + "FFFFFF1EFFFFFFFF\r\n";
        }

        /// <summary>Lets queued BeginInvoke calls run.</summary>
        public static void Pump()
        {
            for (int i = 0; i < 5; i++)
            {
                Application.DoEvents();
                System.Threading.Thread.Sleep(20);
            }
        }
    }
}
