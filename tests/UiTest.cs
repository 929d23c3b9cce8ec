// What the test classes share: reflection on the program's private members, pumping the Windows
// Forms message loop, waiting for a condition while it runs, and a test body on an STA thread.
using System;
using System.Reflection;
using System.Threading;
using System.Windows.Forms;

namespace MelriNix.Tests
{
    internal static class UiTest
    {
        private const BindingFlags Members = BindingFlags.Instance | BindingFlags.NonPublic | BindingFlags.Public;

        /// <summary>The instance field of this name, on the object's type or a base type.</summary>
        public static FieldInfo FieldInfo(object target, string sName)
        {
            for (Type t = target.GetType(); t != null; t = t.BaseType)
            {
                FieldInfo f = t.GetField(sName, Members);
                if (f != null)
                    return f;
            }
            throw new MissingFieldException(target.GetType().Name, sName);
        }

        public static object Field(object target, string sName)
        {
            return FieldInfo(target, sName).GetValue(target);
        }

        public static void Field(object target, string sName, object value)
        {
            FieldInfo(target, sName).SetValue(target, value);
        }

        /// <summary>Calls the instance method of this name, on the object's type or a base type.</summary>
        public static object Call(object target, string sMethod, params object[] args)
        {
            for (Type t = target.GetType(); t != null; t = t.BaseType)
            {
                MethodInfo m = t.GetMethod(sMethod, Members);
                if (m != null)
                    return m.Invoke(target, args);
            }
            throw new MissingMethodException(target.GetType().Name, sMethod);
        }

        /// <summary>Runs the message loop for this long.</summary>
        public static void Pump(int nMilliseconds)
        {
            DateTime dtEnd = DateTime.Now.AddMilliseconds(nMilliseconds);
            while (DateTime.Now < dtEnd)
            {
                Application.DoEvents();
                Thread.Sleep(5);
            }
        }

        /// <summary>Runs the message loop until the condition holds (true) or the time is up (false).</summary>
        public static bool WaitFor(Func<bool> fnDone, int nMilliseconds)
        {
            DateTime dtEnd = DateTime.Now.AddMilliseconds(nMilliseconds);
            while (DateTime.Now < dtEnd)
            {
                Application.DoEvents();
                if (fnDone())
                    return true;
                Thread.Sleep(10);
            }
            return fnDone();
        }

        /// <summary>As WaitFor, but a condition that does not come throws, saying what was awaited.</summary>
        public static void WaitFor(Func<bool> fnDone, int nMilliseconds, string sWhat)
        {
            if (!WaitFor(fnDone, nMilliseconds))
                throw new TimeoutException("Waited " + nMilliseconds / 1000.0 + " s for " + sWhat);
        }

        /// <summary>
        /// Runs a test body on its own STA thread, as a WinForms program runs, on what
        /// <paramref name="create"/> makes there (disposed after it); what they throw is thrown here.
        /// </summary>
        public static void Sta<T>(Func<T> create, Action<T> body, int nTimeout) where T : IDisposable
        {
            Exception exception = null;
            Thread thread = new Thread(() =>
            {
                try
                {
                    using (T t = create())
                        body(t);
                }
                catch (Exception e) { exception = e; }
            });
            thread.SetApartmentState(ApartmentState.STA);
            // A modal box left open must not keep the test process alive.
            thread.IsBackground = true;
            thread.Start();
            if (!thread.Join(nTimeout))
                throw new TimeoutException("the test did not end");
            if (exception != null)
                throw new Exception(exception.ToString(), exception);
        }
    }
}
