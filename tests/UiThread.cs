using System;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;
using System.Threading;
using System.Windows.Forms;
using Xunit;

namespace RegistryDr.Tests
{
    static class UiThread
    {
        /// <summary>
        /// Runs the form in an STA message loop until it closes; every other form that opens meanwhile is
        /// handed to onOther once.
        /// </summary>
        internal static void Run(Func<Form> create, Action<Form> onOther)
        {
            Exception error = null;
            var thread = new Thread(() =>
            {
                // Mono's WindowsFormsSynchronizationContext posts (BackgroundWorker's completion too) through one
                // static control, made on the process's first UI thread; for this run it is one made on this thread.
                FieldInfo post = typeof(WindowsFormsSynchronizationContext).GetField("invoke_control", BindingFlags.NonPublic | BindingFlags.Static);
                object previous = post?.GetValue(null);
                var invoker = new Control();
                invoker.CreateControl();
                post?.SetValue(null, invoker);
                try
                {
                    Form main = create();
                    var seen = new HashSet<Form> { main };
                    var timer = new System.Windows.Forms.Timer { Interval = 50 };
                    timer.Tick += (s, e) =>
                    {
                        foreach (Form form in Application.OpenForms.Cast<Form>().Where(seen.Add).ToList())
                            onOther(form);
                    };
                    timer.Start();
                    Application.Run(main);
                    timer.Dispose();
                }
                catch (Exception ex)
                {
                    error = ex;
                }
                finally
                {
                    post?.SetValue(null, previous);
                    invoker.Dispose();
                }
            }) { IsBackground = true };
            thread.SetApartmentState(ApartmentState.STA);
            thread.Start();
            Assert.True(thread.Join(TimeSpan.FromSeconds(120)), "the form did not close");
            if (error != null)
                throw error;
        }
    }
}
