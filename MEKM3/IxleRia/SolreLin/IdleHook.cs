/*
 * Watches the calling thread's mouse clicks and key presses through thread-local Windows hooks. It
 * raises Timeout after a set number of seconds pass with no such activity, and HotKeyPressed for a
 * few fixed key combinations. The constructor installs both hooks and wires a shared one-second
 * Windows Forms timer; each tick adds one to a static counter, and the hook procedures set it back
 * to zero on activity. Start arms the timer, Stop halts it and Dispose removes the hooks. Events
 * are marshalled to the parent control's thread, and a static OutsideClick callback can be armed
 * to fire once on a left click outside OutsideRectangle.
 */
using System;
using System.Drawing;
using System.Runtime.InteropServices;
using System.Windows.Forms;

namespace IxleRia.SolreLin
{
    public class IdleHook : IDisposable
    {
        #region Setup

        /// <summary>
        /// Owner control whose thread receives Timeout, HotKeyPressed and OutsideClick through
        /// BeginInvoke; the event raisers and the mouse hook dereference it, so it must not be
        /// null.
        /// </summary>
        private Control parent;
        //Win32 constants
        private const int WH_MOUSE = 7;
        /// <summary>
        /// Hook type ids for SetWindowsHookEx: WH_KEYBOARD is 2 and WH_MOUSE is 7.
        /// </summary>
        private const int WH_KEYBOARD = 2;
        /// <summary>
        /// WM_LBUTTONDOWN through WM_MBUTTONDBLCLK (0x0201 to 0x0209) spans the down, up and
        /// double-click messages of the left, right and middle buttons, so mouse moves and wheel
        /// turns fall outside the range the mouse hook counts as activity.
        /// </summary>
        private const int WM_LBUTTONDOWN = 0x0201;
		private const int WM_MBUTTONDBLCLK = 0x0209;
        //hook procedure deglegate
        private delegate int HookProc(Int32 nCode, UIntPtr wParam, IntPtr lParam);
        //declare mouse hook procedure
        private HookProc MouseHookProcedure;
        //declare keyboard hook procedure
        private HookProc KbdHookProcedure;
        //Win32 API imports
        [DllImport("kernel32.dll")]
        private static extern int GetCurrentThreadId();
        /// <summary>
        /// With a zero module handle and the current thread id the hook is local to that thread;
        /// the result is the hook handle, or 0 on failure, kept as an int.
        /// </summary>
        [DllImport("user32.dll", EntryPoint = "SetWindowsHookEx", CharSet = CharSet.Auto, CallingConvention = CallingConvention.StdCall)]
        private static extern int SetWindowsHookEx(int idHook, HookProc lpfn, IntPtr hInstance, int threadId);

        [DllImport("user32.dll", EntryPoint = "UnhookWindowsHookEx", CharSet = CharSet.Auto, CallingConvention = CallingConvention.StdCall)]
        private static extern bool UnhookWindowsHookEx(int idHook);

        /// <summary>
        /// Passes the event on to the next hook in the chain; each hook procedure returns this
        /// call's result.
        /// </summary>
        [DllImport("user32.dll", EntryPoint = "CallNextHookEx", CharSet = CharSet.Auto, CallingConvention = CallingConvention.StdCall)]
        private static extern int CallNextHookEx(int idHook, int nCode, UIntPtr wParam, IntPtr lParam);


        /// <summary>
        /// True when pointers are 8 bytes wide; it decides which pair of hook procedures the
        /// constructor installs.
        /// </summary>
        public static bool Is64BitProcess
        {
            get
            {
                return IntPtr.Size == 8;
            }
        }




        #endregion
        //thread-specific hook handle
        private int hMouseHook = 0;
        //ticks once per second while monitoring
        private static Timer tmrTimeout = new Timer();
        //the one tick handler on the shared timer, taken over by the latest instance
        private static EventHandler tmrTimeoutTick;
        //seconds elapsed since the last user activity
        private static int timerCounter = 0;
        /// <summary>
        /// Threshold in one-second ticks, compared with timerCounter; Start(int) replaces it with
        /// minutes times 60. It is static, so every instance shares it.
        /// </summary>
        private static int timerCounterTimeoutValue = 60; //one minute
        /// <summary>
        /// Occurs when the specified amount of time has elapsed
        /// since the last mouse and/or keyboard message.
        /// </summary>
        public event EventHandler Timeout;

        /// <summary>
        /// Key combinations the keyboard hook reports; the hook procedures never raise None.
        /// </summary>
        public enum HotKeys
        {
            None = 0,
            Ctrl_Space,
            F3,
            F5,
            CtrlShift_F,
            ShiftF3,
            F1
        }
        public class HotKeyEventArgs : EventArgs
        {
            public readonly HotKeys HotKey;


            public HotKeyEventArgs(HotKeys HotKey)
            {
                this.HotKey = HotKey;
            }
        }

        public event EventHandler<HotKeyEventArgs> HotKeyPressed;

        /// <summary>
        /// Raises Timeout on the parent's thread: from another thread BeginInvoke queues it and
        /// returns without waiting, on the parent's thread it runs at once. Nothing happens when no
        /// handler is attached.
        /// </summary>
        protected virtual void OnTimeout()
        {
            if (Timeout != null)
            {
                if (parent.InvokeRequired)
                {
                    parent.BeginInvoke(Timeout, this, EventArgs.Empty);
                }
                else
                {
                    Timeout(this, EventArgs.Empty);
                }
            }
        }

        /// <summary>
        /// Same marshalling as OnTimeout, with a new HotKeyEventArgs for each raise. It is called
        /// from inside the keyboard hook, so on the parent's thread the handlers finish before the
        /// key reaches CallNextHookEx.
        /// </summary>
        protected virtual void OnHotKeyPressed(HotKeys HotKey)
        {
            if (HotKeyPressed != null)
            {
                if (parent.InvokeRequired)
                {
                    parent.BeginInvoke(HotKeyPressed, this, new HotKeyEventArgs(HotKey));
                }
                else
                {
                    HotKeyPressed(this, new HotKeyEventArgs(HotKey));
                }
            }
        }

        #region Class Constructor
        /// <summary>
        /// Installs the mouse hook, then the keyboard hook, on the calling thread, then points the
        /// shared timer at this instance. A zero handle throws a plain Exception, which the
        /// filtered catch below does not take, so it leaves the constructor; only a missing DLL or
        /// entry point is swallowed, and then the timer handler stays as it was.
        /// </summary>
        public IdleHook(Control parent)
        {
            this.parent = parent;
            try
            {
            // Both handle fields start at 0 in a new instance, so both install steps run.
            if (hMouseHook == 0)
            {
                //create an instance of HookProc.
                if (Is64BitProcess)
                    MouseHookProcedure = MouseHookProc64;
                else
                    MouseHookProcedure = MouseHookProc;
                // The delegate is held in a field so it stays reachable while native code can call
                // it; a delegate held only in a local could be collected while the hook is still
                // installed.
                hMouseHook = SetWindowsHookEx(WH_MOUSE, MouseHookProcedure, IntPtr.Zero, GetCurrentThreadId());
                //if SetWindowsHookEx fails.
                if (hMouseHook == 0)
                {
                    throw new Exception("SetWindowsHookEx Failed (Mouse)");
                }
            }

            if (hKbdHook == 0)
            {
                //create an instance of HookProc.
                if (Is64BitProcess)
                    KbdHookProcedure = KbdHookProc64;
                else
                    KbdHookProcedure = KbdHookProc;
                hKbdHook = SetWindowsHookEx(WH_KEYBOARD, KbdHookProcedure, IntPtr.Zero, GetCurrentThreadId());
                if (hKbdHook == 0)
                {
                    throw new Exception("SetWindowsHookEx Failed (Kbd)");
                }
            }
            }
            catch (Exception ex) when (ex is DllNotFoundException || ex is EntryPointNotFoundException)
            {
                // No Windows hooks (Mono): no activity is seen, so no idle timeout is raised.
                return;
            }


            // This is a Windows Forms timer, so Tick runs on the UI thread. Activity resets the
            // count. The timer stops once the count reaches the threshold, so Start must be called
            // again to re-arm it. A later instance replaces the handler of an earlier one, so the
            // shared count still advances once a second.
            tmrTimeout.Interval = 1000;
            // On the first construction tmrTimeoutTick is null, and removing a null handler does
            // nothing.
            tmrTimeout.Tick -= tmrTimeoutTick;
            tmrTimeoutTick = (sender, e) =>
            {
                timerCounter += 1;
                // Example: with the default threshold of 60, the 60th tick without activity stops
                // the timer and raises Timeout once; any activity between ticks sets the count to
                // 0 and it climbs from there again.
                if (timerCounter >= timerCounterTimeoutValue)
                {
                    tmrTimeout.Stop();
                    OnTimeout();
                }
            };
            tmrTimeout.Tick += tmrTimeoutTick;
        }


        #endregion
        #region Idling Code
        /// <summary>
        /// Starts monitoring the user's activity for the specified amount of time.
        /// Once the elapsed time has passed and no activity has been detected,
        /// the Timeout event will be fired.
        /// </summary>
        public void Start()
        {
            // Keeps the current threshold, 60 seconds unless Start(int) changed it, and restarts
            // the count at 0.
            timerCounter = 0;
            tmrTimeout.Start();
        }

        public void Start(int idleTimeInMinutes)
        {
            timerCounter = 0;
            // Example: Start(5) sets 300, so Timeout comes after 300 quiet ticks; 0 or a negative
            // value lets the first tick reach the threshold, about one second after starting.
            timerCounterTimeoutValue = idleTimeInMinutes * 60;
            tmrTimeout.Start();
        }

        /// <summary>
        /// Stops monitoring the user's activity and will not fire
        /// the Timeout event.
        /// </summary>
        public void Stop()
        {
            // The hooks stay installed, so activity still zeroes the count, but with the timer
            // stopped nothing advances it.
            tmrTimeout.Stop();
            timerCounter = 0;
        }
        #endregion

        #region Disposables
        /// <summary>
        /// Unhooks the mouse hook, then the keyboard hook, and zeroes each handle it removed, so a
        /// second call skips hooks already gone. If the mouse unhook fails it logs to the console
        /// and returns, leaving the keyboard hook in place; the shared timer and its handler are
        /// not touched.
        /// </summary>
        public void Dispose()
        {
            //uninstall hook

            if (hMouseHook != 0)
            {
                if (!UnhookWindowsHookEx(hMouseHook))
                {
                    Console.WriteLine("UnhookWindowsHookEx Failed (Mouse)");
                    return;
                }
                hMouseHook = 0;
            }
            if (hKbdHook != 0)
            {
                if (!UnhookWindowsHookEx(hKbdHook))
                {
                    Console.WriteLine("UnhookWindowsHookEx Failed (Kbd)");
                }
                else
                {
                    hKbdHook = 0;
                }
            }
        }
        #endregion

        #region Hook Procedures
        /// <summary>
        /// One-shot callback shared by all instances: the mouse hook queues it to the parent's
        /// thread on the first left-button press outside OutsideRectangle, then sets it to null, so
        /// it must be assigned again for each use.
        /// </summary>
        public static OutsideClickDelegate OutsideClick = null;
        /// <summary>
        /// Compared with Control.MousePosition, which is in screen coordinates, so this rectangle
        /// has to be given in screen coordinates as well.
        /// </summary>
        public static Rectangle OutsideRectangle;
        public delegate void OutsideClickDelegate();
        /// <summary>
        /// 32-bit mouse hook procedure. For nCode &gt;= 0, any button message in the 0x0201 to
        /// 0x0209 range zeroes the idle count; a negative nCode goes straight to CallNextHookEx.
        /// </summary>
        public int MouseHookProc(int nCode, UIntPtr wParam, IntPtr lParam)
        {
            if (nCode >= 0)
            {
                if (wParam.ToUInt32() >= WM_LBUTTONDOWN && wParam.ToUInt32() <= WM_MBUTTONDBLCLK)
                {
                    timerCounter = 0;
                    if (OutsideClick != null && wParam.ToUInt64() == WM_LBUTTONDOWN)
                    {
                        // Uses the cursor position when the hook runs; a click inside the
                        // rectangle leaves the callback armed.
                        if (!OutsideRectangle.Contains(Control.MousePosition))
                        {
                            this.parent.BeginInvoke(OutsideClick);
                            OutsideClick = null;
                        }
                    }
                }
            }

            //pass the hook information to the next hook procedure in chain
            return CallNextHookEx(hMouseHook, nCode, wParam, lParam);
        }

        /// <summary>
        /// Same logic as MouseHookProc, reading wParam as 64 bits.
        /// </summary>
        public int MouseHookProc64(int nCode, UIntPtr wParam, IntPtr lParam)
        {
            if (nCode >= 0)
            {
                if (wParam.ToUInt64() >= WM_LBUTTONDOWN && wParam.ToUInt64() <= WM_MBUTTONDBLCLK)
                {
                    timerCounter = 0;
                    if (OutsideClick != null && wParam.ToUInt64() == WM_LBUTTONDOWN)
                    {
                        if (!OutsideRectangle.Contains(Control.MousePosition))
                        {
                            this.parent.BeginInvoke(OutsideClick);
                            OutsideClick = null;
                        }
                    }
                }
            }

            //pass the hook information to the next hook procedure in chain
            return CallNextHookEx(hMouseHook, nCode, wParam, lParam);
        }

        /// <summary>
        /// 32-bit keyboard hook: wParam holds the virtual-key code and bit 31 of lParam is the
        /// transition state, 0 on key-down and 1 on key-up, so lParam &gt;= 0 means pressed. Ctrl
        /// and Shift state comes from their own key messages, and the seen flags let each hot key
        /// fire once per press even while key-repeat sends more key-downs.
        /// </summary>
        public int KbdHookProc(int nCode, UIntPtr wParam, IntPtr lParam)
        {
            if (nCode >= 0)
            {
                uint v;
                if ((v = wParam.ToUInt32()) == 17) //VK_CONTROL
                {
                    // Releasing Ctrl clears both Ctrl-based latches, so the next Ctrl+Space or
                    // Ctrl+Shift+F can fire again.
                    ctrl = lParam.ToInt32() >= 0;
                    if (!ctrl)
                    {
                        ctrlspaceseen = false;
                        ctrlShiftFseen = false;
                    }
                }
                else if (v == 16) //VK_SHIFT 
                {
                    shift = lParam.ToInt32() >= 0;
                    if (!shift)
                    {
                        ctrlShiftFseen = false;
                    }
                }
                // This chain is separate from the Ctrl/Shift one above, so Ctrl and Shift messages
                // fall through to the final else and also reset the idle count.
                if (v == 32 && ctrl) // ctrl-space
                {
                    // Example: hold Ctrl and press Space twice; the first press raises Ctrl_Space
                    // and the second is ignored, because the latch clears only when Ctrl comes up,
                    // not Space.
                    if (!ctrlspaceseen)
                    {
                        ctrlspaceseen = true;
                        OnHotKeyPressed(HotKeys.Ctrl_Space);

                    }
                }
                else if (v == 0x46 && shift && ctrl) //ctrl-shift F
                {
                    if (!ctrlShiftFseen)
                    {
                        ctrlShiftFseen = true;
                        OnHotKeyPressed(HotKeys.CtrlShift_F);
                    }
                }
                else if (v == 0x72) //F3
                {
                    // F3, F1 and F5 clear their own latch on key-up, so each new press raises once
                    // and auto-repeat key-downs are ignored.
                    if (lParam.ToInt32() >= 0)
                    {
                        if (!F3seen)
                        {
                            F3seen = true;
                            // The Shift state at the moment of the press picks ShiftF3 over F3.
                            OnHotKeyPressed(shift ? HotKeys.ShiftF3 : HotKeys.F3);
                        }
                    }
                    else
                    {
                        F3seen = false;
                    }
                }
                else if (v == 0x70) //F1
                {
                    if (lParam.ToInt32() >= 0)
                    {
                        if (!F1seen)
                        {
                            F1seen = true;
                            OnHotKeyPressed(HotKeys.F1);
                        }
                    }
                    else
                    {
                        F1seen = false;
                    }
                }
                else if (v == 0x74) //F5
                {
                    if (lParam.ToInt32() >= 0)
                    {
                        if (!F5seen)
                        {
                            F5seen = true;
                            OnHotKeyPressed(HotKeys.F5);
                        }
                    }
                    else
                    {
                        F5seen = false;
                    }
                }
                else
                {
                    // Only keys outside the hot-key branches count as activity; hot-key presses,
                    // and the key-ups of F1, F3 and F5, leave the idle count alone, while Space
                    // without Ctrl or F without Ctrl+Shift reset it.
                    timerCounter = 0;
                }
            }

            //pass the hook information to the next hook procedure in chain
            return CallNextHookEx(hKbdHook, nCode, wParam, lParam);
        }
        /// <summary>
        /// Keyboard hook handle, 0 when not installed; used by CallNextHookEx and Dispose.
        /// </summary>
        int hKbdHook = 0;
        /// <summary>
        /// 64-bit twin of KbdHookProc: lParam is pointer-sized, so the transition state is read by
        /// masking bit 31 (0x80000000) instead of testing the sign.
        /// </summary>
        public int KbdHookProc64(int nCode, UIntPtr wParam, IntPtr lParam)
        {
            if (nCode >= 0)
            {
                ulong v;
                if ((v = wParam.ToUInt64()) == 17) //VK_CONTROL
                {
                    ctrl = (lParam.ToInt64() & 0x80000000) == 0;
                    if (!ctrl)
                    {
                        ctrlspaceseen = false;
                        ctrlShiftFseen = false;
                    }
                }
                else if (v == 16) //VK_SHIFT 
                {
                    shift = (lParam.ToInt64() & 0x80000000) == 0;
                    if (!shift)
                    {
                        ctrlShiftFseen = false;
                    }
                }
                if (v == 32 && ctrl) // ctrl-space
                {
                    if (!ctrlspaceseen)
                    {
                        ctrlspaceseen = true;
                        OnHotKeyPressed(HotKeys.Ctrl_Space);

                    }
                }
                else if (v == 0x46 && shift && ctrl) //ctrl-shift F
                {
                    if (!ctrlShiftFseen)
                    {
                        ctrlShiftFseen = true;
                        OnHotKeyPressed(HotKeys.CtrlShift_F);
                    }
                }
                else if (v == 0x72) //F3
                {
                    if ((lParam.ToInt64() & 0x80000000) == 0)
                    {
                        if (!F3seen)
                        {
                            F3seen = true;
                            OnHotKeyPressed(shift ? HotKeys.ShiftF3 : HotKeys.F3);
                        }
                    }
                    else
                    {
                        F3seen = false;
                    }
                }
                else if (v == 0x70) //F1
                {
                    if ((lParam.ToInt64() & 0x80000000) == 0)
                    {
                        if (!F1seen)
                        {
                            F1seen = true;
                            OnHotKeyPressed(HotKeys.F1);
                        }
                    }
                    else
                    {
                        F1seen = false;
                    }
                }
                else if (v == 0x74) //F5
                {
                    if ((lParam.ToInt64() & 0x80000000) == 0)
                    {
                        if (!F5seen)
                        {
                            F5seen = true;
                            OnHotKeyPressed(HotKeys.F5);
                        }
                    }
                    else
                    {
                        F5seen = false;
                    }
                }
                else
                {
                    timerCounter = 0;
                }
            }

            //pass the hook information to the next hook procedure in chain
            return CallNextHookEx(hKbdHook, nCode, wParam, lParam);
        }
        /// <summary>
        /// Per-instance key state: ctrl and shift mirror whether those keys are down, and each seen
        /// latch stays true from its hot key's raise until the key that clears it comes up.
        /// </summary>
        private bool ctrl = false, shift = false, ctrlspaceseen = false, F3seen = false, F5seen = false, F1seen = false, ctrlShiftFseen = false;
        #endregion

    }
}
