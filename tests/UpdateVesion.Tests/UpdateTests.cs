/*
 * Checks the updater form's copy step against the folder the update server serves from. It writes
 * two fresh files there, removes the third, clears all three names from the application folder,
 * then calls Form1's private loader and update handler by reflection. Afterwards the application
 * folder must hold exactly the served bytes and no copy of the missing file. The served files are
 * saved first and put back in finally, and the folder's parent is removed only if this test
 * created it.
 */
using System;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using Xunit;

namespace UpdateVesion.Tests
{
    public class UpdateTests
    {
        [Fact]
        public void Update_writes_each_served_file_and_skips_a_missing_one()
        {
            // KEEPING_RUN sets the run root; without it, the fixed fallback path is used.
            string served = Path.Combine(Environment.GetEnvironmentVariable("KEEPING_RUN") ?? "/tmp/keeping", "web", "Update", "Eden");
            string[] names = { "dalsaTec.exe", "Factory.dll", "dalsaTec.exe.config" };
            // Checked on the parent before anything is created, so the final cleanup deletes only
            // a tree this test made.
            bool had = Directory.Exists(Path.GetDirectoryName(served));
            Directory.CreateDirectory(served);
            // What the served folder holds (the kiosk's build that scripts/updater.sh serves) is put back after.
            byte[][] held = names.Select(n => File.Exists(Path.Combine(served, n)) ? File.ReadAllBytes(Path.Combine(served, n)) : null).ToArray();
            // Random GUID bytes ensure the copied content can only come from this run.
            byte[] exe = Guid.NewGuid().ToByteArray(), dll = Guid.NewGuid().ToByteArray();
            string dest = Application.StartupPath;
            try
            {
                File.WriteAllBytes(Path.Combine(served, "dalsaTec.exe"), exe);
                File.WriteAllBytes(Path.Combine(served, "Factory.dll"), dll);
                File.Delete(Path.Combine(served, "dalsaTec.exe.config"));
                // Emptying the destination first means leftover files cannot satisfy the asserts.
                foreach (string f in names) File.Delete(Path.Combine(dest, f));

                using (Form1 form = new Form1())
                {
                    MethodInfo load = typeof(Form1).GetMethod("CreateFileNameUpdate", BindingFlags.NonPublic | BindingFlags.Instance);
                    MethodInfo update = typeof(Form1).GetMethod("Btn_Update_Click", BindingFlags.NonPublic | BindingFlags.Instance);
                    // The loader is invoked with no arguments before the click handler, which gets
                    // the form as sender.
                    load.Invoke(form, null);
                    update.Invoke(form, new object[] { form, EventArgs.Empty });
                    Assert.Equal("Chương trình update thành công.", form.Controls["lbl_inforUpdate"].Text);
                }
                Assert.Equal(exe, File.ReadAllBytes(Path.Combine(dest, "dalsaTec.exe")));
                Assert.Equal(dll, File.ReadAllBytes(Path.Combine(dest, "Factory.dll")));
                // The missing served file is skipped rather than stopping the update, and the
                // label still reports success.
                Assert.False(File.Exists(Path.Combine(dest, "dalsaTec.exe.config")));
            }
            finally
            {
                for (int i = 0; i < names.Length; i++)
                {
                    // A null entry means the file was absent before, so it is deleted rather than
                    // rewritten.
                    if (held[i] == null) File.Delete(Path.Combine(served, names[i]));
                    else File.WriteAllBytes(Path.Combine(served, names[i]), held[i]);
                    File.Delete(Path.Combine(dest, names[i]));
                }
                if (!had) Directory.Delete(Path.GetDirectoryName(served), true);
            }
        }
    }
}
