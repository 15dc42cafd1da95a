/*
 * Shows a splash form on its own background STA thread, which runs the form's modal message loop
 * through ShowDialog. Show blocks the caller until the form's Shown event signals an
 * AutoResetEvent. Caption, OperationNumber and Status store their values in static fields until
 * the form exists. CreateInstance then applies those stored values before showing the form. After
 * that the setters marshal each call onto the splash thread with Invoke. Close marshals the form's
 * Close the same way and clears the static references, which lets a later Show start a new thread.
 * All state is static and shared between the calling thread and the splash thread without locks.
 */
using System;
using System.Reflection;
using System.Windows.Forms;
using System.Threading;

namespace Veldetec.GALNEREL.Common.Splash
{
    /// <summary>
    /// Class used to Show and Close splash screen.
    /// This class crates new thread from which splash window is shown.
    /// </summary>
    public class Splasher
    {
        private static Form splashForm = null;
        private static ISplashForm splashInterface = null;
        private delegate void SplashStatusChangedHandle(string NewStatusInfo);
        private delegate void SplashOperationCountHandle(int OperationNumber);
        private static Thread splashThread = null;
        /// <summary>
        /// The default caption is not empty, so CreateInstance applies it unless a caller sets an
        /// empty or null caption first.
        /// </summary>
        private static string _caption = "GALNEREL Loading...";
        private static string tempStatus = string.Empty;
        private static int operationNumber = 0;
        /// <summary>
        /// Starts unsignaled. The Shown handler sets it, which releases one waiter in Show and
        /// resets it automatically.
        /// </summary>
        private static AutoResetEvent splashShown = new AutoResetEvent(false);

        /// <summary>
        /// Creates new thread to start show the splash window, and waits until the window is shown.
        /// </summary>
        /// <param name="SplashFormType">Specify custom class or default Form.</param>
        public static void Show(Type SplashFormType)
        {
            ThreadStart starter = delegate { CreateInstance(SplashFormType); };

            // While a splash thread exists, Show returns at once and does nothing. It does not
            // even check the type argument.
            if (splashThread == null)
            {
                if (SplashFormType == null)
                {
                    throw new NullReferenceException("SplashFormType when Show");
                }

                splashThread = new Thread(starter);
                // As a background thread it does not keep the process alive if the main thread
                // exits while the splash is still open.
                splashThread.IsBackground = true;
                // Windows Forms needs a single-threaded apartment, and the apartment state must be
                // set before Start.
                splashThread.SetApartmentState(ApartmentState.STA);
                splashThread.Start();
                // Blocks until the form raises Shown, so once Show returns the form exists and the
                // setters go through Invoke instead of the stored values.
                splashShown.WaitOne();
            }
        }

        /// <summary>
        /// Set up caption on the splash window.
        /// </summary>
        public static string Caption
        {
            set
            {
                // Before the form exists, the value is only stored and is applied later in
                // CreateInstance. After Close clears splashForm, values are stored again.
                if (splashInterface == null || splashForm == null)
                {
                    _caption = value;
                }
                else
                {
                    SplashStatusChangedHandle e = delegate(string s)
                                                      {
                                                          splashInterface.SetCaption(s);
                                                      };
                    // Controls may only be touched from the thread that created them. Invoke runs
                    // the delegate on the splash thread and waits until it finishes.
                    if (splashForm.InvokeRequired)
                    {
                        splashForm.Invoke(e, new object[] { value });
                    }
                    else
                    {
                        e(value);
                    }
                }
            }
        }

        /// <summary>
        /// Set up a total operation number to be show.
        /// </summary>
        public static int OperationNumber
        {
            set
            {
                // A stored count is applied later only if it is greater than 0, so setting 0 or a
                // negative number before Show has no visible effect.
                if (splashInterface == null || splashForm == null)
                {
                    operationNumber = value;
                }
                else
                {
                    SplashOperationCountHandle e = delegate(int n)
                                                       {
                                                           splashInterface.SetOperationCount(n);
                                                       };
                    if (splashForm.InvokeRequired)
                    {
                        splashForm.Invoke(e, new object[] { value });
                    }
                    else
                    {
                        e(value);
                    }
                }
            }
        }

        /// <summary>
        /// Set up a status message to be shown on the spash window
        /// </summary>
        public static string Status
        {
            set
            {
                if (splashInterface == null || splashForm == null)
                {
                    tempStatus = value;
                }
                else
                {
                    SplashStatusChangedHandle e = delegate(string s)
                                                      {
                                                          splashInterface.SetStatusInfo(s);
                                                      };
                    if (splashForm.InvokeRequired)
                    {
                        splashForm.Invoke(e, new object[] { value });
                    }
                    else
                    {
                        e(value);
                    }
                }
            }
        }

        /// <summary>
        /// Runs on the splash thread. It creates the form through reflection with no constructor
        /// arguments, so it uses a parameterless constructor, which may be public or non-public. It
        /// throws InvalidCastException if the created object is not a Form or does not implement
        /// ISplashForm.
        /// </summary>
        public static void CreateInstance(Type FormType)
        {
            splashForm = FormType.InvokeMember(null, BindingFlags.DeclaredOnly 
                | BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.CreateInstance,
                null, null, null) as Form;
            
            if (splashForm == null)
            {
                throw new InvalidCastException("SplashForm must inherit from System.Windows.Forms.Form");
            }

            splashInterface = splashForm as ISplashForm;
            
            if (splashInterface == null)
            {
                throw new InvalidCastException("SplashForm must implement interface ISplashForm");
            }

            // Stored values from setters called before Show are applied here, before the window
            // appears. An empty caption or status is skipped.
            if(!String.IsNullOrEmpty(_caption))
            {
                splashInterface.SetCaption(_caption);
            }

            if(!String.IsNullOrEmpty(tempStatus))
            {
                splashInterface.SetStatusInfo(tempStatus);
            }

            if(operationNumber > 0)
            {
                splashInterface.SetOperationCount(operationNumber);
            }

            // Subscribed before ShowDialog so the event cannot fire unobserved. Setting the event
            // is what lets Show return.
            splashForm.Shown += delegate { splashShown.Set(); };
            // ShowDialog returns only after the form closes. The using block then disposes the
            // form, and the thread ends.
            using (Form form = splashForm)
            {
                form.ShowDialog();
            }
        }

        /// <summary>
        /// Close the Splash window and dispose the splashThread
        /// </summary>
        public static void Close()
        {
            // Does nothing if Show was never called or the form was never created.
            if (splashThread != null && splashForm != null)
            {
                try
                {
                    // Runs Close on the splash thread, which ends ShowDialog there. Invoke waits
                    // until the call completes.
                    splashForm.Invoke(new MethodInvoker(splashForm.Close));
                }
                finally
                {
                    // Cleared in finally, so even if Invoke throws, the next Show starts a new
                    // thread and the setters go back to storing values.
                    splashThread = null;
                    splashForm = null;
                }
            }
        }
    }
}
