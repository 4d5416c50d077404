// Stand-in for the Windows serial driver's event thread and modem lines, which Mono 6.8's System.IO.Ports lacks:
// Mono never raises SerialPort.DataReceived, and its Open fails on a pseudo-terminal (the scale stand-in, scale.sh)
// because a pty has no DTR/RTS lines. Install() patches both in the running process; it does nothing on .NET.
using System;
using System.IO.Ports;
using System.Reflection;
using System.Runtime.InteropServices;
using System.Threading;
using HarmonyLib;

namespace ScaleSerial
{
    public static class MonoSerialPort
    {
        static bool installed;
        static MethodInfo onDataReceived;
        static ConstructorInfo argsCtor;
        static FieldInfo fdField;

        public static void Install()
        {
            lock (typeof(MonoSerialPort))
            {
                if (installed || Type.GetType("Mono.Runtime") == null) return;
                installed = true;
                const BindingFlags any = BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic;
                onDataReceived = typeof(SerialPort).GetMethod("OnDataReceived", any, null, new[] { typeof(SerialDataReceivedEventArgs) }, null);
                argsCtor = typeof(SerialDataReceivedEventArgs).GetConstructor(any, null, new[] { typeof(SerialData) }, null);
                var h = new Harmony("ScaleSerial.MonoSerialPort");
                h.Patch(typeof(SerialPort).GetMethod("Open"), postfix: new HarmonyMethod(typeof(MonoSerialPort), nameof(AfterOpen)));
                var stream = typeof(SerialPort).Assembly.GetType("System.IO.Ports.SerialPortStream");
                fdField = stream?.GetField("fd", any);
                var setSignal = stream?.GetMethod("SetSignal", any);
                if (setSignal != null && fdField != null)
                    h.Patch(setSignal, prefix: new HarmonyMethod(typeof(MonoSerialPort), nameof(BeforeSetSignal)));
            }
        }

        // A pseudo-terminal has no modem lines: setting DTR/RTS on it is skipped instead of failing the open.
        static bool BeforeSetSignal(object __instance)
        {
            var fd = (int)fdField.GetValue(__instance);
            var buf = new byte[256];
            var len = readlink("/proc/self/fd/" + fd, buf, (IntPtr)buf.Length).ToInt64();
            return len <= 0 || !System.Text.Encoding.ASCII.GetString(buf, 0, (int)len).StartsWith("/dev/pts/");
        }

        [DllImport("libc")]
        static extern IntPtr readlink(string path, byte[] buf, IntPtr size);

        // A serial driver starts each open with an empty buffer; a pty keeps what arrived while it was closed.
        static void AfterOpen(SerialPort __instance)
        {
            var port = __instance;
            port.DiscardInBuffer();
            new Thread(() => Watch(port)) { IsBackground = true, Name = "SerialPort events " + port.PortName }.Start();
        }

        // Raises DataReceived when bytes arrive, one call at a time, like the driver's EV_RXCHAR: bytes a handler
        // leaves unread raise it again when more arrive (or after half a second, when the buffer is full).
        static void Watch(SerialPort port)
        {
            int left = 0, idle = 0;
            while (true)
            {
                int n;
                try { if (!port.IsOpen) return; n = port.BytesToRead; }
                catch { return; }
                if (n > 0 && (n != left || idle >= 25))
                {
                    idle = 0;
                    try { onDataReceived.Invoke(port, new[] { argsCtor.Invoke(new object[] { SerialData.Chars }) }); }
                    catch (ThreadAbortException) { return; }
                    catch (Exception e) { Console.Error.WriteLine("DataReceived handler: " + (e.InnerException ?? e).Message); }
                    try { left = port.IsOpen ? port.BytesToRead : 0; }
                    catch { return; }
                }
                else
                {
                    if (n == 0) left = 0;
                    idle++;
                    Thread.Sleep(20);
                }
            }
        }
    }

    /// <summary>Loads the patches from App.config: an EF interceptor entry is created before the program's first query,
    /// and the weighbridge forms query their settings before they open the port.</summary>
    public class SerialPortHook : System.Data.Entity.Infrastructure.Interception.IDbInterceptor
    {
        public SerialPortHook() { MonoSerialPort.Install(); }
    }
}
