using System;
using System.IO;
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
            string served = Path.Combine(Environment.GetEnvironmentVariable("KEEPING_RUN") ?? "/tmp/keeping", "web", "Update", "Eden");
            Directory.CreateDirectory(served);
            byte[] exe = Guid.NewGuid().ToByteArray(), dll = Guid.NewGuid().ToByteArray();
            File.WriteAllBytes(Path.Combine(served, "dalsaTec.exe"), exe);
            File.WriteAllBytes(Path.Combine(served, "Factory.dll"), dll);
            File.Delete(Path.Combine(served, "dalsaTec.exe.config"));
            string dest = Application.StartupPath;
            foreach (string f in new[] { "dalsaTec.exe", "Factory.dll", "dalsaTec.exe.config" }) File.Delete(Path.Combine(dest, f));

            using (Form1 form = new Form1())
            {
                MethodInfo load = typeof(Form1).GetMethod("CreateFileNameUpdate", BindingFlags.NonPublic | BindingFlags.Instance);
                MethodInfo update = typeof(Form1).GetMethod("Btn_Update_Click", BindingFlags.NonPublic | BindingFlags.Instance);
                load.Invoke(form, null);
                update.Invoke(form, new object[] { form, EventArgs.Empty });
                Assert.Equal("Chương trình update thành công.", form.Controls["lbl_inforUpdate"].Text);
            }
            try
            {
                Assert.Equal(exe, File.ReadAllBytes(Path.Combine(dest, "dalsaTec.exe")));
                Assert.Equal(dll, File.ReadAllBytes(Path.Combine(dest, "Factory.dll")));
                Assert.False(File.Exists(Path.Combine(dest, "dalsaTec.exe.config")));
            }
            finally
            {
                File.Delete(Path.Combine(dest, "dalsaTec.exe"));
                File.Delete(Path.Combine(dest, "Factory.dll"));
            }
        }
    }
}
