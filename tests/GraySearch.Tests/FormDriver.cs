using System;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true, MaxParallelThreads = 1)]

namespace GraySearch.Tests
{
    // Reaches frmMain's private controls and handlers, and answers the modal windows they open.
    static class FormDriver
    {
        const BindingFlags Any = BindingFlags.Instance | BindingFlags.NonPublic | BindingFlags.Public;

        public static T Get<T>(object owner, string name)
        {
            return (T)owner.GetType().GetField(name, Any).GetValue(owner);
        }

        public static void Click(Form form, string handler)
        {
            form.GetType().GetMethod(handler, Any).Invoke(form, new object[] { form, EventArgs.Empty });
        }

        // Runs answer on the next window that opens (a dialog, a file dialog or a message box).
        public static Timer WhenShown(Action<Form> answer, Func<Form, bool> which = null)
        {
            Form[] before = Application.OpenForms.Cast<Form>().Where(f => f.Visible).ToArray();
            Timer timer = new Timer { Interval = 50 };
            Form seen = null;
            timer.Tick += (s, e) =>
            {
                // answered a tick after it is seen: a window closed while it opens stays open
                Form shown = Application.OpenForms.Cast<Form>().FirstOrDefault(f => !before.Contains(f) && f.Visible && (which == null || which(f)));
                if (shown == null || shown != seen)
                {
                    seen = shown;
                    return;
                }
                timer.Stop();
                answer(shown);
            };
            timer.Start();
            return timer;
        }

        // Closes the next message box and hands back its text.
        public static Func<string> CatchMessage()
        {
            string text = null;
            WhenShown(f =>
            {
                text = Get<string>(f, "msgbox_text");
                f.Close();
            }, f => f.GetType().Name == "MessageBoxForm");
            return () => text;
        }

        // Opens a control's property page through show, closes it and hands back what its PropertyGrid edits.
        public static object PropertyPageOf(Action show)
        {
            object edited = null;
            WhenShown(page =>
            {
                edited = page.Controls.OfType<PropertyGrid>().Single().SelectedObject;
                page.Close();
            });
            show();
            return edited;
        }

        // Answers the next file dialog with path: its Open or Save button, or Cancel for a user who changes their mind.
        public static void ChooseFile(FileDialog dialog, string path, bool cancel = false)
        {
            dialog.FileName = path;
            WhenShown(f =>
            {
                // Mono's file dialog hangs when closed while it still lists the folder
                Timer settle = new Timer { Interval = 500 };
                settle.Tick += (s, e) =>
                {
                    settle.Stop();
                    if (cancel)
                        f.DialogResult = DialogResult.Cancel;
                    else
                        ((Button)f.AcceptButton).PerformClick();
                };
                settle.Start();
            });
        }

        public static void PressButton(Form form, string name)
        {
            Get<Button>(form, name).PerformClick();
        }

        // frmMain as the program starts it: licence agreed, カメラを使用しない checked, OK.
        public static frmMain StartWithoutCamera()
        {
            frmMain main = new frmMain();
            WhenShown(license =>
            {
                WhenShown(select =>
                {
                    ((frmSelectVideoConfFile)select).chkNotUseCamera.Checked = true;
                    PressButton(select, "cmdOK");
                });
                PressButton(license, "cmdAgree");
            });
            main.GetType().GetMethod("frmMain_Load", Any).Invoke(main, new object[] { main, EventArgs.Empty });
            return main;
        }

        // An 8-bit grey BMP (bottom-up rows padded to 4 bytes, grey palette).
        public static string WriteGreyBmp(int width, int height, Func<int, int, byte> pixel)
        {
            int stride = (width + 3) & ~3;
            byte[] file = new byte[1078 + stride * height];
            file[0] = (byte)'B';
            file[1] = (byte)'M';
            BitConverter.GetBytes(file.Length).CopyTo(file, 2);
            BitConverter.GetBytes(1078).CopyTo(file, 10);
            BitConverter.GetBytes(40).CopyTo(file, 14);
            BitConverter.GetBytes(width).CopyTo(file, 18);
            BitConverter.GetBytes(height).CopyTo(file, 22);
            file[26] = 1;
            file[28] = 8;
            for (int i = 0; i < 256; i++)
                file[54 + i * 4] = file[55 + i * 4] = file[56 + i * 4] = (byte)i;
            for (int y = 0; y < height; y++)
                for (int x = 0; x < width; x++)
                    file[1078 + (height - 1 - y) * stride + x] = pixel(x, y);
            string path = Path.Combine(Path.GetTempPath(), Guid.NewGuid().ToString("N") + ".bmp");
            File.WriteAllBytes(path, file);
            return path;
        }
    }
}
