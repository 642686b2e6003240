// Stand-in for the external seasonal-adjustment engine (x13as.exe) that the program starts to run
// spec files, metafiles and data metafiles. It reads the spec's series{} and transform{} blocks,
// makes a plain decomposition (centred moving-average trend, per-period seasonal factors,
// seasonally adjusted series, irregular) and writes the files the program looks for after a run:
// <base>.out, .err, .log, with -s or -g <base>.udg, and with -g <base>.gmt plus the tables
// <base>.a1, .d10, .d11, .d12, .d13 and .d16 (see README, "Stand-ins").
using System;
using System.Collections.Generic;
using System.Globalization;
using System.IO;
using System.Linq;
using System.Text;
using System.Text.RegularExpressions;

static class Engine
{
    static readonly CultureInfo Inv = CultureInfo.InvariantCulture;
    static readonly HashSet<char> Flags = new HashSet<char>();
    static string graphDir;

    class Series
    {
        public string Name, Title, Function = "none";
        public int Period = 12, Year = 1, Per = 1;
        public double[] Y;
    }

    static int Main(string[] args)
    {
        string spec = null, meta = null, dataMeta = null, outPath = null;
        for (int i = 0; i < args.Length; i++)
        {
            string a = args[i];
            if (a.Length == 2 && a[0] == '-' && "midgo".IndexOf(a[1]) > -1 && i + 1 < args.Length)
            {
                string v = Norm(args[++i]);
                if (a[1] == 'm') meta = v;
                else if (a[1] == 'i') spec = v;
                else if (a[1] == 'd') dataMeta = v;
                else if (a[1] == 'g') graphDir = Path.GetFullPath(v);
                else outPath = v;
            }
            else if (a.StartsWith("-"))
                foreach (char c in a.Substring(1)) Flags.Add(c);
            else if (a.Trim() != "")
                spec = Norm(a);
        }
        if (meta != null)
            RunList(WithExt(meta, ".mta"), null);
        else if (dataMeta != null)
            RunList(WithExt(dataMeta, ".dta"), spec);
        else if (spec != null)
        {
            string o = Path.GetFullPath(outPath ?? Cut(spec, ".spc"));
            Console.WriteLine(Run(WithExt(spec, ".spc"), null, o));
        }
        else
            Console.WriteLine(" Usage: x13as <spec> [-o <output>] [-g <folder>] [-s -v -n ...] | -m <metafile> | -i <spec> -d <data metafile>");
        return 0;
    }

    // Paths may come with Windows separators; elsewhere they are turned into the local ones.
    static string Norm(string p)
    {
        return Path.DirectorySeparatorChar == '/' ? p.Trim().Replace('\\', '/') : p.Trim();
    }

    static string Cut(string p, string ext)
    {
        return p.EndsWith(ext, StringComparison.OrdinalIgnoreCase) ? p.Substring(0, p.Length - ext.Length) : p;
    }

    static string WithExt(string p, string ext)
    {
        return Path.GetFullPath(Cut(p, ext) + ext);
    }

    // A metafile (.mta) lists "spec [output]" lines; a data metafile (.dta) lists "datafile
    // [output]" lines, all run with one spec. Relative names are taken from the metafile's folder,
    // and reading stops at the first empty line.
    static void RunList(string list, string dtaSpec)
    {
        string dir = Path.GetDirectoryName(list);
        var log = new StringBuilder();
        string[] lines = File.Exists(list) ? File.ReadAllLines(list) : new string[0];
        if (lines.Length == 0)
            log.AppendLine("ERROR: cannot read metafile " + list);
        foreach (string line in lines)
        {
            if (line.Trim() == "")
                break;
            var parts = Regex.Matches(line, "\"([^\"]*)\"|(\\S+)").Cast<Match>()
                .Select(m => Norm(m.Groups[1].Success ? m.Groups[1].Value : m.Groups[2].Value)).ToList();
            string input = Path.Combine(dir, parts[0]);
            string output = parts.Count > 1 ? Path.Combine(dir, parts[1]) : input;
            output = dtaSpec == null ? Cut(output, ".spc") : Path.ChangeExtension(output, null);
            string result = dtaSpec == null ? Run(WithExt(input, ".spc"), null, output)
                : Run(WithExt(dtaSpec, ".spc"), input, output);
            Console.WriteLine(result);
            log.AppendLine(result);
        }
        File.WriteAllText(Path.ChangeExtension(list, ".log"), log.ToString());
    }

    // One run: reads the spec (and the data file of a data metafile entry), computes, and writes
    // every file of <output>. Returns the one-line summary that goes to the .log files.
    static string Run(string specFile, string dataFile, string output)
    {
        var err = new List<string>();
        var rep = new StringBuilder();
        DateTime now = DateTime.Now;
        rep.AppendLine(" Seasonal adjustment run (stand-in engine), " + now.ToString("MMM dd, yyyy  HH.mm.ss", Inv));
        rep.AppendLine(" Spec file: " + specFile + (dataFile == null ? "" : "   Data file: " + dataFile));
        rep.AppendLine(" Output:    " + output + ".out").AppendLine();
        Series s = null;
        try
        {
            string text = File.ReadAllText(specFile);
            string[] lines = text.Replace("\r", "").Split('\n');
            for (int i = 0; i < lines.Length; i++)
                rep.AppendLine(string.Format(Inv, "{0,5}  {1}", i + 1, lines[i]));
            s = ReadSeries(text, specFile, dataFile, err);
        }
        catch (Exception e)
        {
            err.Add("ERROR: cannot read spec file " + specFile + " (" + e.Message + ")");
        }
        try
        {
            if (s != null && err.Count == 0 && !Flags.Contains('v'))
                Decompose(s, output, rep, now);
            else if (s != null && err.Count == 0)
                rep.AppendLine().AppendLine(" Spec checked: " + s.Y.Length + " observations, period " + s.Period + ".");
        }
        catch (Exception e)
        {
            err.Add("ERROR: cannot write the results (" + e.Message + ")");
        }
        foreach (string e in err)
            rep.AppendLine(" " + e);
        File.WriteAllText(output + ".out", rep.ToString());
        File.WriteAllText(output + ".err", " Errors and warnings for " + specFile + Environment.NewLine
            + (err.Count == 0 ? " No errors found." + Environment.NewLine : string.Join(Environment.NewLine, err) + Environment.NewLine));
        string summary = Path.GetFileName(output) + "  " + specFile + "  "
            + (err.Count > 0 ? "stopped with " + err.Count + " error(s)"
            : s.Y.Length + " observations, " + Date(s, 0) + " to " + Date(s, s.Y.Length - 1) + (Flags.Contains('v') ? ", spec checked" : ", adjusted"));
        File.WriteAllText(output + ".log", summary + Environment.NewLine);
        return summary;
    }

    static Series ReadSeries(string text, string specFile, string dataFile, List<string> err)
    {
        var specs = new Dictionary<string, Dictionary<string, string>>();
        foreach (Match m in Regex.Matches(Regex.Replace(text, "#[^\n]*", ""), @"(\w+)\s*\{([^}]*)\}"))
        {
            var d = new Dictionary<string, string>(StringComparer.OrdinalIgnoreCase);
            foreach (Match kv in Regex.Matches(m.Groups[2].Value, @"(\w+)\s*=\s*(""[^""]*""|'[^']*'|\([^)]*\)|\S+)"))
            {
                string v = kv.Groups[2].Value;
                d[kv.Groups[1].Value] = (v[0] == '"' || v[0] == '\'' || v[0] == '(') ? v.Substring(1, v.Length - 2).Trim() : v;
            }
            specs[m.Groups[1].Value.ToLower()] = d;
        }
        Dictionary<string, string> ser, tr;
        if (!specs.TryGetValue("series", out ser))
        {
            err.Add("ERROR: the spec file has no series spec.");
            return null;
        }
        var s = new Series();
        string val, fmt = ser.TryGetValue("format", out val) ? val.ToLower() : "free";
        if (specs.TryGetValue("transform", out tr) && tr.TryGetValue("function", out val))
            s.Function = val.ToLower();
        ser.TryGetValue("title", out s.Title);
        ser.TryGetValue("name", out s.Name);
        if (ser.TryGetValue("period", out val) && (!int.TryParse(val, out s.Period) || s.Period < 2 || s.Period > 12))
            err.Add("ERROR: period " + val + " cannot be seasonally adjusted (2 to 12 are read).");
        if (ser.TryGetValue("start", out val) && !ParseDate(val, s))
            err.Add("ERROR: start " + val + " is not a date of the form year.period.");
        string file = dataFile ?? (ser.TryGetValue("file", out val) ? Path.Combine(Path.GetDirectoryName(specFile), Norm(val)) : null);
        s.Name = Path.GetFileNameWithoutExtension(dataFile ?? s.Name ?? specFile);
        var y = new List<double>();
        string[] tokens;
        if (file != null)
        {
            try { tokens = File.ReadAllLines(file); }
            catch (Exception e)
            {
                err.Add("ERROR: cannot read data file " + file + " (" + e.Message + ")");
                return null;
            }
            if (fmt.EndsWith("comma"))
                tokens = tokens.Select(l => l.Replace(',', '.')).ToArray();
            if (fmt.StartsWith("datevalue") || fmt == "x12save")
            {
                // datevalue: "year period value" lines; x12save: "yyyypp value" lines after a header.
                var rows = tokens.Select(l => l.Split(new[] { ' ', '\t' }, StringSplitOptions.RemoveEmptyEntries))
                    .Where(r => r.Length > 1 && Regex.IsMatch(r[0], "^[0-9]+$")).ToList();
                if (rows.Count > 0 && !ParseDate(fmt == "x12save" ? rows[0][0].Insert(rows[0][0].Length - 2, ".") : rows[0][0] + "." + rows[0][1], s))
                    err.Add("ERROR: the first date in " + file + " is not a valid date.");
                tokens = rows.Select(r => r[r.Length - 1]).ToArray();
            }
            else if (fmt.StartsWith("free"))
                tokens = string.Join(" ", tokens).Split(fmt == "free" ? new[] { ' ', '\t', ',' } : new[] { ' ', '\t' }, StringSplitOptions.RemoveEmptyEntries);
            else
            {
                // x13as also reads a Fortran format statement given as the format value, which
                // this stub reports as an error.
                err.Add("ERROR: data format " + fmt + " is not read (free, freecomma, datevalue, datevaluecomma and x12save are).");
                return null;
            }
        }
        else if (ser.TryGetValue("data", out val))
            tokens = val.Split(new[] { ' ', '\t', '\r', '\n', ',' }, StringSplitOptions.RemoveEmptyEntries);
        else
        {
            err.Add("ERROR: the series spec gives neither data nor file.");
            return null;
        }
        foreach (string t in tokens)
        {
            double x;
            if (double.TryParse(t, NumberStyles.Float, Inv, out x))
                y.Add(x);
            else
                err.Add("ERROR: data value '" + t + "' is not a number.");
        }
        s.Y = y.ToArray();
        if (err.Count == 0 && s.Y.Length < 2 * s.Period)
            err.Add("ERROR: " + s.Y.Length + " observations are fewer than two years of data (" + 2 * s.Period + ").");
        return s;
    }

    static readonly string[] Months = { "jan", "feb", "mar", "apr", "may", "jun", "jul", "aug", "sep", "oct", "nov", "dec" };

    // "yyyy.p", "yyyy.pp" or "yyyy.mmm" (month name, monthly series).
    static bool ParseDate(string d, Series s)
    {
        string[] p = d.Trim().Split('.');
        int year, per = Array.IndexOf(Months, p.Length == 2 ? p[1].ToLower() : "") + 1;
        if (p.Length != 2 || !int.TryParse(p[0], out year) || (per == 0 && !int.TryParse(p[1], out per)) || per < 1 || per > s.Period)
            return false;
        s.Year = year;
        s.Per = per;
        return true;
    }

    static string Date(Series s, int i)
    {
        int k = s.Per - 1 + i;
        return (s.Year + k / s.Period).ToString("0000", Inv) + "." + (k % s.Period + 1).ToString("00", Inv);
    }

    /// <summary>
    /// x13as derives its decomposition from regARIMA modelling and X-11 or SEATS filters. This stub
    /// uses a single centred moving average and plain per-period means instead, so its tables and
    /// summary values differ from those of the real program.
    /// </summary>
    static void Decompose(Series s, string output, StringBuilder rep, DateTime now)
    {
        double[] y = s.Y;
        int n = y.Length, p = s.Period, h = p / 2;
        // Given function = auto, x13as chooses between logs and no transformation by an AICC test.
        // This stub takes logs whenever every value is positive.
        bool mult = y.All(v => v > 0) && (s.Function == "log" || s.Function == "auto");
        // Centred moving average over one year (2 x p for even p), ends held at the nearest value.
        var t = new double[n];
        for (int i = h; i < n - h; i++)
        {
            double sum = 0;
            for (int j = i - h; j <= i + h; j++)
                sum += (p % 2 == 0 && (j == i - h || j == i + h)) ? y[j] / 2 : y[j];
            t[i] = sum / p;
        }
        for (int i = 0; i < h; i++)
        {
            t[i] = t[h];
            t[n - 1 - i] = t[n - 1 - h];
        }
        // Seasonal factors: per-period means of the detrended values, centred on 1 (or 0).
        var f = new double[p];
        var cnt = new int[p];
        for (int i = h; i < n - h; i++)
        {
            f[(s.Per - 1 + i) % p] += mult ? y[i] / t[i] : y[i] - t[i];
            cnt[(s.Per - 1 + i) % p]++;
        }
        for (int k = 0; k < p; k++)
            f[k] /= cnt[k];
        double mean = f.Average();
        for (int k = 0; k < p; k++)
            f[k] = mult ? f[k] / mean : f[k] - mean;
        double[] sf = Enumerable.Range(0, n).Select(i => f[(s.Per - 1 + i) % p]).ToArray();
        double[] sa = Enumerable.Range(0, n).Select(i => mult ? y[i] / sf[i] : y[i] - sf[i]).ToArray();
        double[] ir = Enumerable.Range(0, n).Select(i => mult ? sa[i] / t[i] : sa[i] - t[i]).ToArray();
        double irMean = ir.Average(), irVar = ir.Sum(v => (v - irMean) * (v - irMean)) / n;

        var tables = new[] {
            Tuple.Create("a1", "Original series", y), Tuple.Create("d10", "Seasonal factors", sf),
            Tuple.Create("d11", "Seasonally adjusted series", sa), Tuple.Create("d12", "Trend", t),
            Tuple.Create("d13", "Irregular", ir), Tuple.Create("d16", "Combined adjustment factors", sf) };
        string samode = (mult ? "multiplicative" : "additive") + " seasonal adjustment";
        string transform = s.Function == "auto" ? "Automatic selection" : s.Function == "log" ? "Log(y)" : "No transformation";
        rep.AppendLine().AppendLine(" Series " + s.Name + (s.Title == null ? "" : "  (" + s.Title + ")"));
        rep.AppendLine(" Period " + p + ", " + n + " observations, " + Date(s, 0) + " to " + Date(s, n - 1));
        rep.AppendLine(" Transformation: " + (mult ? "Log(y)" : "No transformation") + ";  " + samode);
        if (!Flags.Contains('n'))
            foreach (var tb in tables.Take(5))
            {
                rep.AppendLine().AppendLine(" " + tb.Item1.ToUpper() + "  " + tb.Item2).AppendLine("   date              value");
                for (int i = 0; i < n; i++)
                    rep.AppendLine(string.Format(Inv, "   {0}  {1,16:0.000000}", Date(s, i), tb.Item3[i]));
            }
        rep.AppendLine().AppendLine(" Summary").AppendLine(" Seasonal factor by period:");
        for (int k = 0; k < p; k++)
            rep.AppendLine(string.Format(Inv, "   {0,2}  {1,12:0.000000}", k + 1, f[k]));
        rep.AppendLine(string.Format(Inv, " Seasonal factor range: {0:0.000000} to {1:0.000000}", f.Min(), f.Max()));
        rep.AppendLine(string.Format(Inv, " Irregular variance: {0:0.000000E+00}", irVar));

        if (graphDir != null || Flags.Contains('s'))
        {
            string name = Path.GetFileName(output);
            int end = s.Per - 1 + n - 1;
            var u = new StringBuilder();
            u.Append("date: " + now.ToString("MMM dd, yyyy", Inv) + "\ntime: " + now.ToString("HH.mm.ss", Inv));
            u.Append("\nversion: 1.0\nbuild: 1\nsrsnam: " + s.Name + "\nfreq: " + p);
            u.Append("\nspan: " + s.Per + "," + s.Year + " to " + (end % p + 1) + "," + (s.Year + end / p));
            u.Append("\nnobs: " + n + "\ntransform: " + transform);
            if (s.Function == "auto")
                u.Append("\naictrans: " + (mult ? "Log(y)" : "No transformation"));
            u.Append("\nsamode: " + samode);
            u.Append(string.Format(Inv, "\nseasonal.factor.min: {0:0.000000}\nseasonal.factor.max: {1:0.000000}", f.Min(), f.Max()));
            u.Append(string.Format(Inv, "\nirregular.variance: {0:0.000000E+00}\n", irVar));
            File.WriteAllText(Path.Combine(graphDir ?? Path.GetDirectoryName(output), name + ".udg"), u.ToString());
        }
        if (graphDir != null)
        {
            string name = Path.GetFileName(output), gmt = "";
            foreach (var tb in tables)
            {
                var sb = new StringBuilder("date\t" + tb.Item2 + "\r\n------\t" + new string('-', 22) + "\r\n");
                for (int i = 0; i < n; i++)
                    sb.Append(Date(s, i).Replace(".", "") + "\t" + tb.Item3[i].ToString("0.000000", Inv).PadLeft(22) + "\r\n");
                File.WriteAllText(Path.Combine(graphDir, name + "." + tb.Item1), sb.ToString());
                gmt += tb.Item1 + " " + name + "." + tb.Item1 + "\r\n";
            }
            File.WriteAllText(Path.Combine(graphDir, name + ".gmt"), gmt);
        }
    }
}
