// Stand-in for the Java graph program (class censusx12.x12graphs) that the graph code starts through
// "java". Arguments: [java options] censusx12.x12graphs "<title>" "<base>" "<folder>" <graph codes...>.
// It reads <folder>/<base>.gmt (lines "<series code> <file name>") and the series files it lists
// (header "date<TAB><label>", a line of dashes, then "YYYYPP<TAB><value>" lines), draws each requested
// graph it has data for as <folder>/<base>_<code>.png, and reports the others as not available.
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Drawing.Imaging;
using System.Globalization;
using System.IO;

static class X12Graphs
{
    // Graph code -> series drawn in it: a1 original, d10 seasonal factors, d11 seasonally adjusted,
    // d12 trend. "logori" draws the logs of the original series.
    static readonly Dictionary<string, string[]> Series = new Dictionary<string, string[]>
    {
        { "ori", new[] { "a1" } },
        { "logori", new[] { "a1" } },
        { "overlay", new[] { "a1", "d11", "d12" } },
        { "sf", new[] { "d10" } },
    };
    static readonly Color[] Colors = { Color.Black, Color.Blue, Color.Red };

    static int Main(string[] args)
    {
        int at = Array.IndexOf(args, "censusx12.x12graphs");
        if (at < 0 || args.Length < at + 4)
        {
            Console.Error.WriteLine("usage: java [options] censusx12.x12graphs title base folder graph...");
            return 1;
        }
        string name = args[at + 2], folder = args[at + 3];
        string title = args[at + 1].Trim().Length > 0 ? args[at + 1].Trim() : name;
        var files = new Dictionary<string, string>();
        foreach (string line in File.ReadAllLines(Path.Combine(folder, name + ".gmt")))
        {
            string[] f = line.Trim().Split(new[] { ' ' }, 2);
            if (f.Length == 2)
                files[f[0]] = Path.Combine(folder, f[1].Trim());
        }
        for (int i = at + 4; i < args.Length; i++)
        {
            string code = args[i].Trim();
            string[] codes;
            if (code == "")
                continue;
            // Only the four codes in Series are drawn here; any other code is reported as not
            // available, whereas the Java program draws further graph types.
            if (!Series.TryGetValue(code, out codes) || !Array.TrueForAll(codes, files.ContainsKey))
            {
                Console.WriteLine(code + ": not available");
                continue;
            }
            var labels = new List<string>();
            var dates = new List<string>();
            var values = new List<List<double>>();
            foreach (string c in codes)
                values.Add(ReadTable(files[c], code == "logori", labels, dates));
            string png = Path.Combine(folder, name + "_" + code + ".png");
            Draw(title + (code == "logori" ? " (logs)" : ""), labels, dates, values, png);
            Console.WriteLine(code + ": " + png);
        }
        return 0;
    }

    static List<double> ReadTable(string file, bool logs, List<string> labels, List<string> dates)
    {
        string[] lines = File.ReadAllLines(file);
        labels.Add(lines[0].Split('\t')[1].Trim());
        var values = new List<double>();
        bool first = labels.Count == 1;
        for (int i = 2; i < lines.Length; i++)
        {
            string[] f = lines[i].Split('\t');
            if (f.Length < 2)
                continue;
            double v = double.Parse(f[1].Trim(), CultureInfo.InvariantCulture);
            values.Add(logs ? Math.Log(v) : v);
            if (first)
                dates.Add(f[0].Trim());
        }
        return values;
    }

    static void Draw(string title, List<string> labels, List<string> dates, List<List<double>> values, string png)
    {
        const int W = 640, H = 400, L = 60, T = 40, R = 20, B = 40;
        double min = double.MaxValue, max = double.MinValue;
        int n = 0;
        foreach (List<double> s in values)
            foreach (double v in s) { min = Math.Min(min, v); max = Math.Max(max, v); n = Math.Max(n, s.Count); }
        if (max <= min)
            max = min + 1;
        using (var bmp = new Bitmap(W, H))
        using (Graphics g = Graphics.FromImage(bmp))
        using (var font = new Font(FontFamily.GenericSansSerif, 9))
        {
            g.Clear(Color.White);
            g.DrawString(title, new Font(font, FontStyle.Bold), Brushes.Black, L, 10);
            g.DrawRectangle(Pens.Gray, L, T, W - L - R, H - T - B);
            g.DrawString(max.ToString("G5"), font, Brushes.Black, 2, T);
            g.DrawString(min.ToString("G5"), font, Brushes.Black, 2, H - B - 14);
            if (dates.Count > 0)
            {
                g.DrawString(dates[0], font, Brushes.Black, L, H - B + 4);
                g.DrawString(dates[dates.Count - 1], font, Brushes.Black, W - R - 50, H - B + 4);
            }
            for (int k = 0; k < values.Count; k++)
            {
                var pts = new List<PointF>();
                for (int i = 0; i < values[k].Count; i++)
                    pts.Add(new PointF(L + (W - L - R) * i / (float)Math.Max(n - 1, 1),
                        (float)(H - B - (H - T - B) * (values[k][i] - min) / (max - min))));
                using (var pen = new Pen(Colors[k % Colors.Length], 1.5f))
                    if (pts.Count > 1)
                        g.DrawLines(pen, pts.ToArray());
                using (var brush = new SolidBrush(Colors[k % Colors.Length]))
                    g.DrawString(labels[k], font, brush, L + 10 + 190 * k, H - 18);
            }
            bmp.Save(png, ImageFormat.Png);
        }
    }
}
