// Stand-in for BarCodeGenerate.exe, the external tool frm_GeneratorBarcode (001_Welvidor) starts: it reads
// the code from Barcode.txt beside itself and writes images\<code>.png there, the code drawn as a Code 128
// barcode with the code printed under it (ZXing.Net).
using System;
using System.Drawing.Imaging;
using System.IO;
using System.Reflection;
using ZXing;
using ZXing.Common;

namespace BarCodeGenerate
{
    static class Program
    {
        // Under Mono the back office starts the tool as StartupPath + @"\BarCodeGenerate.exe", so the
        // runtime takes the folder above as the program's base: the folder is taken from the path with
        // either separator, and zxing.dll is loaded from it.
        static readonly string folder = Path.GetDirectoryName(typeof(Program).Assembly.Location.Replace('\\', '/'));

        static int Main()
        {
            AppDomain.CurrentDomain.AssemblyResolve += (s, e) =>
            {
                string dll = Path.Combine(folder, new AssemblyName(e.Name).Name + ".dll");
                return File.Exists(dll) ? Assembly.LoadFrom(dll) : null;
            };
            string code = File.ReadAllText(Path.Combine(folder, "Barcode.txt")).Trim();
            if (code.Length == 0)
                return 1;
            Draw(code);
            return 0;
        }

        static void Draw(string code)
        {
            var writer = new BarcodeWriter
            {
                Format = BarcodeFormat.CODE_128,
                Options = new EncodingOptions { Width = 400, Height = 150, Margin = 10 }
            };
            Directory.CreateDirectory(Path.Combine(folder, "images"));
            using (var picture = writer.Write(code))
                picture.Save(Path.Combine(folder, "images", code + ".png"), ImageFormat.Png);
        }
    }
}
