using System;
using System.Collections.Concurrent;
using System.Diagnostics;
using System.Drawing;
using System.Reflection;
using System.Threading;
using System.Windows.Forms;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace Tests
{
    /// <summary>
    /// Runs test code on one thread that owns every window, as a program's UI thread does.
    /// </summary>
    public static class Ui
    {
        static readonly BlockingCollection<Action> work = new BlockingCollection<Action>();

        static Ui()
        {
            Thread thread = new Thread(() => { Application.ThreadException += Failed; foreach (Action a in work.GetConsumingEnumerable()) a(); });
            thread.IsBackground = true;
            thread.SetApartmentState(ApartmentState.STA);
            thread.Start();
        }

        static Exception failure;

        /// <summary>
        /// An exception in an event handler fails the test. Mouse messages that reach a window
        /// a finished test has disposed are let go.
        /// </summary>
        static void Failed(object sender, ThreadExceptionEventArgs e)
        {
            if (!(e.Exception is ObjectDisposedException)) failure = e.Exception;
        }

        public static void Run(Action action)
        {
            Exception error = null;
            using (ManualResetEventSlim done = new ManualResetEventSlim())
            {
                work.Add(() =>
                {
                    failure = null;
                    try { action(); error = failure; }
                    catch (Exception e) { error = e; }
                    finally
                    {
                        foreach (Form f in new FormCollectionCopy()) f.Dispose();
                        done.Set();
                    }
                });
                done.Wait();
            }
            if (error != null) throw new Exception(error.Message, error);
        }

        /// <summary>
        /// Lets timers and events run for the given time, or until the condition holds.
        /// </summary>
        public static bool Pump(int ms, Func<bool> until = null)
        {
            Stopwatch clock = Stopwatch.StartNew();
            while (clock.ElapsedMilliseconds < ms)
            {
                Application.DoEvents();
                if (until != null && until()) return true;
                Thread.Sleep(10);
            }
            return until != null && until();
        }

        /// <summary>
        /// The control as it paints itself.
        /// </summary>
        public static Bitmap Snapshot(Control control)
        {
            Bitmap bmp = new Bitmap(control.Width, control.Height);
            control.DrawToBitmap(bmp, new Rectangle(0, 0, control.Width, control.Height));
            return bmp;
        }

        public static T Field<T>(object owner, string name)
        {
            return (T)owner.GetType().GetField(name, BindingFlags.NonPublic | BindingFlags.Public | BindingFlags.Instance).GetValue(owner);
        }

        public static object Call(object owner, string name, params object[] args)
        {
            return owner.GetType().GetMethod(name, BindingFlags.NonPublic | BindingFlags.Public | BindingFlags.Instance | BindingFlags.Static).Invoke(owner, args);
        }

        class FormCollectionCopy : System.Collections.Generic.List<Form>
        {
            public FormCollectionCopy() { foreach (Form f in Application.OpenForms) Add(f); }
        }
    }
}
