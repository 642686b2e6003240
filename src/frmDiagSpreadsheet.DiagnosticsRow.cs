/*
 * Builds rows of the dtDiag table from one block of diagnostics text. createDiagnosticsRow wraps
 * the text in a ReadUDG and reads many named keys through its indexer, treating each null result
 * as empty text or as a column left unset. Each value is cleaned up: runs of spaces are collapsed,
 * the first or last token is taken, and numbers are reparsed with gci and reformatted. The results
 * are folded into short summary strings such as tdExtra, seasonalExtra and easterExtra. The main
 * row is filled by fixed column index and added to dtDiag. When the "indirect" key is present, a
 * second row for the indirect series is built from the same locals, some reread and some cleared.
 */
using System;
using System.Data;
using Seldalia.JALROLIO.WinX12.WinGUI.Properties;

namespace Seldalia.JALROLIO.WinX12.WinGUI
{
    public partial class frmDiagSpreadsheet : System.Windows.Forms.Form
    {
        /// <summary>
        /// newUDG is the raw text handed to ReadUDG, and longName is copied unchanged into column 0
        /// of every row added here. The method returns nothing; its only effect is one row, or two
        /// with an indirect series, appended to dtDiag. Any column it does not assign keeps the
        /// table's default. A parse outside a try block throws on text it cannot read, and an
        /// exception raised before the main row's Rows.Add leaves dtDiag unchanged.
        /// </summary>
        private void createDiagnosticsRow(string newUDG, string longName)
        {
            // Every later lookup goes through this indexer, and each one is compared with null
            // before any Trim or Split, so an absent value becomes empty text instead of a null
            // dereference.
            ReadUDG udg = new ReadUDG(newUDG);

            // A null or blank "freq" gives 0. The value is parsed with int.Parse and no provider,
            // so non-numeric text throws here before anything is built. Later code tests only 12
            // and 4. Frequency 12 turns on the monthly spectral-peak block, and 12 or 4 decide
            // which seasonal AR and MA lines are summed. A frequency of 0, or any other value,
            // skips both.
            string freqText = (udg["freq"] == null) ? "" : udg["freq"].Trim();
            int freq = 0;
            if (freqText != "")
            {
                freq = int.Parse(freqText);
            }

            //define the interesting information that we want to put in
            //into the columns of the new row.

            string fsd = "";
            // Two slots are allocated because the else branch writes both. The if branch replaces
            // the array with the Split result, so a present "f2.fsd8" value needs at least two
            // tokens for index 1 to exist. Slot 0 later feeds column 58 as a double and slot 1
            // feeds column 59 as text.
            string[] fsdVals = new string[2];

            fsd = (udg["f2.fsd8"] == null) ? "" : udg["f2.fsd8"];
            if (fsd != "")
            {
                // One Replace pass only halves a run of spaces (five become three), so the loop
                // repeats until no double space is left. After the Trim, Split(' ') then yields
                // one token per value with no empty entries in between. The same
                // collapse-then-split pattern is used for every multi-value key below.
                while (fsd.IndexOf("  ") > -1)
                {
                    fsd = fsd.Replace("  ", " ");
                }

                fsd = fsd.Trim();
                fsdVals = fsd.Split(' ');
                // The second token is read with gci, divided by 100 and shown with three decimals.
                // Example: "  1.23   45.6 " collapses to "1.23 45.6", and fsdVals[1] becomes 45.6
                // / 100 = 0.456, stored as "0.456". "1.23" stays as text until column 58 parses
                // it.
                float fsdCheck = float.Parse(fsdVals[1], gci) / 100;
                fsdVals[1] = fsdCheck.ToString("0.000");
            }
            else
            {
                fsdVals[0] = "";
                fsdVals[1] = "";
            }

            var d11f = "";
            d11f = (udg["d11.f"] == null) ? "" : udg["d11.f"].Trim();
            if (d11f != "")
            {
                // Only the last space-separated token is kept. LastIndexOf returns -1 when there
                // is no space, so +1 gives 0 and the whole text is kept. Example: a value ending
                // in "12.5" becomes 12.5 / 100 = 0.125, stored as "0.125" for column 112.
                d11f = d11f.Substring(d11f.LastIndexOf(" ") + 1);

                float d11fCheck = float.Parse(d11f, gci);
                {
                    d11fCheck = d11fCheck / 100;
                    d11f = d11fCheck.ToString("0.000");
                }
            }

            string d11f3y = "";
            d11f3y = (udg["d11.3y.f"] == null) ? "" : udg["d11.3y.f"].Trim();
            if (d11f3y != "")
            {
                // Same last-token, divide-by-100, three-decimal rule as the d11.f value, with the
                // result going to column 113; a value ending in "7" becomes "0.070".
                d11f3y = d11f3y.Substring(d11f3y.LastIndexOf(" ") + 1);
                float d11f3yCheck = float.Parse(d11f3y, gci);
                {
                    d11f3yCheck = d11f3yCheck / 100;
                    d11f3y = d11f3yCheck.ToString("0.000");
                }
            }

            string variance = (udg["variance"] == null) ? "" : udg["variance"];
            string[] varVals = { "", "" };
            // The "mle:" and "se:" labels and carriage returns are removed before splitting on
            // commas. Example: "mle: 1.2, se: 1.1" becomes " 1.2,  1.1", splits into two entries,
            // and column 14 later gets the trimmed first entry "1.2". A null key gives one empty
            // entry, so index 0 always exists.
            variance = variance.Replace("mle:", "");
            variance = variance.Replace("\r", "");
            variance = variance.Replace("se:", "");
            varVals = variance.Split(',');

            string sma = (udg["seasonalma"] == null) ? "" : udg["seasonalma"].Trim();
            // The test ignores case and dots, so "msr", "MSR" and "M.S.R." all take this branch.
            // The value is then replaced by "sfmsr" with " **" appended; a null sfmsr gives just "
            // **". Any other text goes through CheckSeasonalFilter. The result goes to column 61.
            if (sma.ToUpper().Replace(".", "").StartsWith("MSR"))
            {
                sma = (udg["sfmsr"] == null) ? "" : udg["sfmsr"].Trim();
                sma += " **";
            }
            else
            {
                sma = CheckSeasonalFilter(sma);
            }

            string siglim = (udg["siglim"] == null) ? "" : udg["siglim"];
            siglim = siglim.Trim();
            if (siglim != "")
            {
                // The first token and the last token are each parsed with gci, reformatted with
                // two decimals and joined by two spaces; tokens in between are ignored. Example:
                // "1.5 2.5" becomes "1.50  2.50" in column 60. A non-empty value needs at least
                // one space, because the first Substring uses the position of the first space as
                // its length.
                double sigVal = double.Parse(siglim.Substring(0, siglim.IndexOf(" ")), gci);
                string secVal = siglim.Substring(siglim.LastIndexOf(" ") + 1);
                siglim = sigVal.ToString("0.00");
                sigVal = double.Parse(secVal, gci);
                siglim = siglim + "  " + sigVal.ToString("0.00");
            }

            string tma = (udg["trendma"] == null) ? "" : udg["trendma"].Trim();
            // Only the exact text "default" is swapped for "finaltrendma" with "**" appended
            // directly, with no space, unlike the " **" of the seasonal filter. Anything else goes
            // to column 89 as read.
            if (tma.Trim().Equals("default"))
            {
                tma = (udg["finaltrendma"] == null) ? "" : udg["finaltrendma"].Trim();
                tma += "**";
            }

            // trans starts as three empty strings, so trans[0] (column 3) stays empty when
            // "samode" is null, blank or starts with "none". The "N/A" put into transText in that
            // case is not copied into trans. substrat keeps "N/A" unless the SEATS or X-11 branch
            // runs, and ends up in column 124.
            string transText = "";
            string[] trans = { "", "", "" };
            string substrat = "N/A";
            transText = (udg["samode"] == null) ? "" : udg["samode"].Trim();
            if (transText.StartsWith("none"))
            {
                transText = "N/A";
            }
            else if (transText.TrimStart().StartsWith("SEATS"))
            {
                // SEATS runs are labelled "SEATS", or "SEATS trend" when "seatsadj" is exactly
                // "nosf". This label matters further down: only the plain "SEATS" label gets "**"
                // added to trans[0] under automatic transform selection.
                substrat = "SEATS";
                if ((udg["seatsadj"] == null ? "" : udg["seatsadj"].Trim()).Equals("nosf"))
                {
                    substrat = "SEATS trend";
                }
                while (transText.IndexOf("  ") > -1)
                {
                    transText = transText.Replace("  ", " ").TrimStart();
                }
                trans = transText.TrimStart().Split(' ');

                // With more than three tokens the fourth one is taken as the mode; for example,
                // tokens "a b c d" put "d" into trans[0]. Otherwise "samodeseats" is collapsed and
                // split instead, and its first token becomes trans[0]. A null samodeseats leaves a
                // single empty token.
                if (trans.Length > 3)
                {
                    trans[0] = trans[3];
                }
                else
                {
                    transText = (udg["samodeseats"] == null) ? "" : udg["samodeseats"].Trim();
                    while (transText.IndexOf("  ") > -1)
                    {
                        transText = transText.Replace("  ", " ").TrimStart();
                    }
                    trans = transText.TrimStart().Split(' ');
                }
            }
            else if (transText != "")
            {
                // Any other non-empty samode is treated as X-11, and the text needs at least two
                // tokens since trans[1] is read. When the second token is anything other than
                // "seasonal" it is appended to the label; for example, tokens "mult trend" give
                // substrat "X-11 trend".
                substrat = "X-11";

                while (transText.IndexOf("  ") > -1)
                {
                    transText = transText.Replace("  ", " ").TrimStart();
                }

                trans = transText.TrimStart().Split(' ');
                if (!trans[1].Equals("seasonal"))
                {
                    substrat = "X-11 " + trans[1].Trim();
                }
            }

            // An automatically chosen mode is replaced by "finmode" plus "**". If finmode is null
            // or blank, trans[0] becomes empty, so column 3 shows nothing rather than "auto-mode".
            if (trans[0] == "auto-mode")
            {
                var finMode = (udg["finmode"] == null) ? "" : udg["finmode"].Trim();
                if (finMode != "")
                {
                    finMode = finMode.Trim() + "**";
                }
                trans[0] = finMode;
            }

            string transform = (udg["transform"] == null) ? "" : udg["transform"].Trim();
            // Under automatic selection the chosen transform comes from "aictrans" with "**"
            // appended; if aictrans is null, the text "Automatic selection" stays. Column 79 takes
            // the result. trans[0] gets "**" only when substrat is exactly "SEATS", so "SEATS
            // trend" and X-11 runs are not marked.
            if (transform == "Automatic selection")
            {
                transform = (udg["aictrans"] == null) ? transform : udg["aictrans"].Trim() + "**";

                if (substrat.Equals("SEATS"))
                {
                    trans[0] = trans[0] + "**";
                }
            }

            string seatsadj = (udg["seatsadj"] == null) ? "" : udg["seatsadj"].Trim();
            // A blank "seatsadj" is filled in for column 121: "no" when trans[0] is exactly
            // "SEATS", otherwise "n/a". A trans[0] carrying "**" or any other text does not equal
            // "SEATS".
            if (seatsadj.Equals(""))
            {
                if (trans[0].Equals("SEATS"))
                {
                    seatsadj = "no";
                }
                else
                {
                    seatsadj = "n/a";
                }
            }

            string seatsmdl = (udg["seatsmdl"] == null) ? "" : udg["seatsmdl"].Trim();
            if (!seatsmdl.Equals(""))
            {
                // arimamdl is rewritten into the same shape as the seatsmdl text so the two can be
                // compared. Commas become spaces, one pass turns double spaces into single ones,
                // and spaces just inside parentheses are removed. This only runs when seatsmdl is
                // non-blank, and the rewritten text is used just for the comparison; column 12
                // later reads "arimamdl" again as stored.
                string arimamdl = (udg["arimamdl"] == null) ? "" : udg["arimamdl"].Trim();
                arimamdl = arimamdl.Replace(",", " ");
                arimamdl = arimamdl.Replace("  ", " ");
                arimamdl = arimamdl.Replace("( ", "(");
                arimamdl = arimamdl.Replace(" )", ")");
                // A period suffix ")12" or ")4" is dropped. When no "(" occurs from index 3 on,
                // the model has only one group, so "(0 0 0)" is put in front to give a two-group
                // form. Example: "(0 1 1)12" becomes "(0 0 0)(0 1 1)", while "(0 1 1)(0 1 1)12"
                // becomes "(0 1 1)(0 1 1)". The later ")1" step strips that suffix wherever it
                // appears.
                if (arimamdl.IndexOf(")12") > -1 && arimamdl.IndexOf("(", 3) == -1)
                {
                    arimamdl = "(0 0 0)" + arimamdl.Replace(")12", ")");
                }
                else if (arimamdl.IndexOf(")12") > -1)
                {
                    arimamdl = arimamdl.Replace(")12", ")");
                }
                if (arimamdl.IndexOf(")4") > -1 && arimamdl.IndexOf("(", 3) == -1)
                {
                    arimamdl = "(0 0 0)" + arimamdl.Replace(")4", ")");
                }
                else if (arimamdl.IndexOf(")4") > -1)
                {
                    arimamdl = arimamdl.Replace(")4", ")");
                }

                if (arimamdl.IndexOf(")1") > -1)
                {
                    arimamdl = arimamdl.Replace(")1", ")");
                }

                // seatsmdl is replaced with "No change" only on an exact, case-sensitive match
                // with the rewritten arimamdl. Otherwise its own text goes to column 122, and a
                // blank seatsmdl is stored as empty.
                if (arimamdl.Equals(seatsmdl))
                {
                    seatsmdl = "No change";
                }
            }

            string spectrum = "";
            string[] spectrumVals = { "", "", "", "" };
            spectrum = (udg["ssa"] == null) ? "" : udg["ssa"];
            // The spectrum value keeps its four-slot default of empty strings when blank. When
            // present, the Split result replaces that default, so the text needs two tokens:
            // columns 32 and 82 read slots 0 and 1 and parse them with int.Parse.
            if (spectrum != "")
            {
                while (spectrum.IndexOf("  ") > -1)
                {
                    spectrum = spectrum.Replace("  ", " ").Trim();
                }
                spectrumVals = spectrum.Split(' ');
            }

            string sscut = "";
            // Each of the five sscut slots pairs with one hinge block, a to e, below, and feeds
            // columns 33, 36, 39, 42 and 85. When the matching hinge key is null or blank, that
            // block clears its slot, so a cut value is only shown together with hinge data.
            string[] sscutVals = { "", "", "", "", "" };
            sscut = (udg["sscut"] == null) ? "" : udg["sscut"];
            if (sscut != "")
            {
                while (sscut.IndexOf("  ") > -1)
                {
                    sscut = sscut.Replace("  ", " ").Trim();
                }
                sscutVals = sscut.Split(' ');
            }

            string s3a = "";
            string[] s3aVals = { "", "", "", "", "" };
            // Asterisks are stripped before splitting. Up to five tokens are copied into a fixed
            // five-slot array, so slots 3 and 4 always exist even for short values, and tokens
            // beyond five are dropped. Slot 3 of hinges a to d feeds columns 34, 37, 40 and 43;
            // slot 4 of hinge e feeds column 86.
            s3a = (udg["s3.a.hinge"] == null) ? "" : udg["s3.a.hinge"].Trim().Replace("*", "");
            if (s3a != "")
            {
                while (s3a.IndexOf("  ") > -1)
                {
                    s3a = s3a.Replace("  ", " ").TrimStart();
                }
                var tempS3a = s3a.Split(' ');
                for (int i = 0; i < Math.Min(5, tempS3a.Length); i++)
                {
                    s3aVals[i] = tempS3a[i];
                }
            }
            else
            {
                sscutVals[0] = "";
            }

            string s3b = "";
            string[] s3bVals = { "", "", "", "", "" };
            s3b = (udg["s3.b.hinge"] == null) ? "" : udg["s3.b.hinge"].Trim().Replace("*", "");
            if (s3b != "")
            {
                while (s3b.IndexOf("  ") > -1)
                {
                    s3b = s3b.Replace("  ", " ").TrimStart();
                }
                var tempS3b = s3b.Split(' ');
                for (int i = 0; i < Math.Min(5, tempS3b.Length); i++)
                {
                    s3bVals[i] = tempS3b[i];
                }
            }
            else
            {
                sscutVals[1] = "";
            }

            string s3c = "";
            string[] s3cVals = { "", "", "", "", "" };
            s3c = (udg["s3.c.hinge"] == null) ? "" : udg["s3.c.hinge"].Trim().Replace("*", "");
            if (s3c != "")
            {
                while (s3c.IndexOf("  ") > -1)
                {
                    s3c = s3c.Replace("  ", " ").Trim();
                }
                string[] tempS3c = s3c.Split(' ');
                for (int i = 0; i < Math.Min(5, tempS3c.Length); i++)
                {
                    s3cVals[i] = tempS3c[i];
                }
            }
            else
            {
                sscutVals[2] = "";
            }

            string s3d = "";
            string[] s3dVals = { "", "", "", "", "" };
            s3d = (udg["s3.d.hinge"] == null) ? "" : udg["s3.d.hinge"].Trim().Replace("*", "");
            if (s3d != "")
            {
                while (s3d.IndexOf("  ") > -1)
                {
                    s3d = s3d.Replace("  ", " ").Trim();
                }
                var tempS3d = s3d.Split(' ');
                for (int i = 0; i < Math.Min(5, tempS3d.Length); i++)
                {
                    s3dVals[i] = tempS3d[i];
                }
            }
            else
            {
                sscutVals[3] = "";
            }


            string s3e = "";
            string[] s3eVals = { "", "", "", "", "" };
            s3e = (udg["s3.e.hinge"] == null) ? "" : udg["s3.e.hinge"].Trim().Replace("*", "");
            if (s3e != "")
            {
                while (s3e.IndexOf("  ") > -1)
                {
                    s3e = s3e.Trim().Replace("  ", " ");
                }
                var tempS3e = s3e.Split(' ');
                for (int i = 0; i < Math.Min(5, tempS3e.Length); i++)
                {
                    s3eVals[i] = tempS3e[i];
                }
            }
            else
            {
                sscutVals[4] = "";
            }

            string s2a = "";
            string[] s2aVals = { "", "", "" };
            // Unlike the hinge blocks, the Split result replaces the array here. A present value
            // therefore needs at least three tokens: slot 2 of s2.a to s2.e feeds columns 35, 38,
            // 41, 44 and 87 as floats.
            s2a = (udg["s2.a.per"] == null) ? "" : udg["s2.a.per"].Trim();
            if (s2a != "")
            {
                while (s2a.IndexOf("  ") > -1)
                {
                    s2a = s2a.Replace("  ", " ");
                }
                s2aVals = s2a.Split(' ');
            }

            string s2b = "";
            string[] s2bVals = { "", "", "" };
            s2b = (udg["s2.b.per"] == null) ? "" : udg["s2.b.per"].Trim();
            if (s2b != "")
            {
                while (s2b.IndexOf("  ") > -1)
                {
                    s2b = s2b.Replace("  ", " ");
                }
                s2bVals = s2b.Split(' ');
            }

            string s2c = "";
            string[] s2cVals = { "", "", "" };
            s2c = (udg["s2.c.per"] == null) ? "" : udg["s2.c.per"].Trim();
            if (s2c != "")
            {
                while (s2c.IndexOf("  ") > -1)
                {
                    s2c = s2c.Replace("  ", " ");
                }
                s2cVals = s2c.Split(' ');
            }

            string s2d = "";
            string[] s2dVals = { "", "", "" };
            s2d = (udg["s2.d.per"] == null) ? "" : udg["s2.d.per"].Trim();
            if (s2d != "")
            {
                while (s2d.IndexOf("  ") > -1)
                {
                    s2d = s2d.Replace("  ", " ");
                }
                s2dVals = s2d.Split(' ');
            }

            string s2e = "";
            string[] s2eVals = { "", "", "" };
            s2e = (udg["s2.e.per"] == null) ? "" : udg["s2.e.per"].Trim();
            if (s2e != "")
            {
                while (s2e.IndexOf("  ") > -1)
                {
                    s2e = s2e.Replace("  ", " ");
                }
                s2eVals = s2e.Split(' ');
            }

            // For the monthly spectral summary the keysets are ordered sa, irr, rsd, ori. Index i
            // picks spcs[i] and therefore column 7 + i. spcKeysets is reassigned with a different
            // order before the Tukey block, so these indices do not carry over.
            string[] spcKeysets = { "spcsa", "spcirr", "spcrsd", "spcori" };
            string[] spcs = { "", "", "", "" };

            string ssSum = "";
            string sfSum = "";

            // A null "siglevel" gives a threshold of 6; otherwise the trimmed text is parsed with
            // gci, and an unreadable value throws. A peak is flagged only when its value is at
            // least this threshold.
            float siglevel = (udg["siglevel"] == null) ? 6f : float.Parse(udg["siglevel"].Trim(), gci);
            // The spectral block runs only for frequency 12. For any other frequency ssSum, sfSum
            // and all four spcs entries stay empty, which leaves columns 5 to 10 blank.
            if (freq == 12)
            {
                for (int i = 0; i < 4; i++)
                {                                         //this determines which column this is for (0-3) - above
                    float ssMax = 0;
                    float sfMax = 0;
                    // j runs from 1 to 5 and builds keys "spcsa.s1" to "spcsa.s5" and their
                    // counterparts for the other keysets.
                    for (int j = 1; j < 6; j++)
                    {     //this specifies which number s0-s5

                        string requestKey = spcKeysets[i] + ".s" + j.ToString();
                        string spcStr = (udg[requestKey] == null) ? "" : udg[requestKey];
                        string[] tempspc = { "", "", "" };
                        if (spcStr != "")
                        {
                            while (spcStr.IndexOf("  ") > -1)
                            {
                                spcStr = spcStr.Replace("  ", " ").TrimStart();
                            }
                            tempspc = spcStr.TrimStart().Replace("\r", "").Split(' ');
                            // Each entry is a value token, optionally followed by "+". A "+" with
                            // a value at or above siglevel adds " s" plus j to spcs[i]. Any other
                            // numeric entry only competes for ssMax, and only for the first three
                            // keysets and j up to 4. Example with siglevel 6: "7.2 +" at s1 adds "
                            // s1", "3.1" at s2 makes ssMax 3.1, and "9.0" at s5 is ignored.
                            // "nopeak" entries are skipped; other non-numeric text throws.
                            if (!tempspc[0].Equals("nopeak"))
                            {
                                float val = float.Parse(tempspc[0], gci);
                                if (tempspc.Length > 1 && tempspc[1] == "+" && val >= siglevel)
                                {
                                    spcs[i] = spcs[i] + " s" + j.ToString();
                                }
                                else if (i < 3 && j < 5 && val > ssMax)
                                {
                                    ssMax = val;
                                }
                            }
                        }
                    }
                    if (ssMax > 0)
                    {
                        // The maximum is reported as the keyset name without "spc" plus the value
                        // in brackets, for example "sa [3.1] ", and these are concatenated over
                        // the keysets for column 5. float.ToString() without arguments uses the
                        // current culture. A maximum of 0 adds nothing; that covers no entries,
                        // and values that are all 0 or below.
                        ssSum = ssSum + spcKeysets[i].Replace("spc", "") + " [" + ssMax.ToString() + "] ";
                    }

                    // The t1 and t2 entries follow the same flagging rule, adding " t1" or " t2".
                    // Only t1 values from the first three keysets feed sfMax, which is summarised
                    // the same way into sfSum for column 6.
                    for (int j = 1; j < 3; j++)
                    {
                        string requestKey = spcKeysets[i] + ".t" + j.ToString();
                        string spcStr = (udg[requestKey] == null) ? "" : udg[requestKey];
                        string[] tempspc = { "", "", "" };
                        if (spcStr != "")
                        {
                            while (spcStr.IndexOf("  ") > -1)
                            {
                                spcStr = spcStr.Replace("  ", " ").TrimStart();
                            }
                            tempspc = spcStr.TrimStart().Replace("\r", "").Split(' ');
                            if (!tempspc[0].Equals("nopeak"))
                            {
                                float val = float.Parse(tempspc[0], gci);
                                if (tempspc.Length > 1 && tempspc[1] == "+" && val >= siglevel)
                                {
                                    spcs[i] = spcs[i] + " t" + j.ToString();
                                }
                                else if (i < 3 && j == 1 && val > sfMax)
                                {
                                    sfMax = val;
                                }
                            }
                        }
                    }
                    if (sfMax > 0)
                    {
                        sfSum = sfSum + spcKeysets[i].Replace("spc", "") + " [" + sfMax.ToString() + "] ";
                    }
                }
            }

            string[] tukey = { "", "", "", "" };
            // The Tukey results use the order ori, sa, irr, rsd, so tukey[0] to tukey[3] land in
            // columns 116 to 119.
            spcKeysets = new string[] { "spcori", "spcsa", "spcirr", "spcrsd" };
            for (int i = 0; i < 4; i++)
            {
                string pv990 = "";
                string pv990str = "";
                for (int j = 1; j < 6; j++)
                {
                    string requestKey = spcKeysets[i] + ".tukey.s" + j.ToString();
                    string tukeyStr = (udg[requestKey] == null) ? "" : udg[requestKey];
                    // A null key becomes "", which double.Parse rejects, and the empty catch skips
                    // that j. Both thresholds are strict: above 0.99 goes to the first group and
                    // above 0.90 to the second. A value of exactly 0.99 therefore counts in the
                    // second group, and exactly 0.90 in neither.
                    try
                    {
                        double tukeyd = double.Parse(tukeyStr, gci);
                        if (tukeyd > .99)
                        {
                            pv990str = pv990str + "s" + j.ToString() + " ";
                        }
                        else if (tukeyd > .90)
                        {
                            pv990 = pv990 + "s" + j.ToString() + " ";
                        }
                    }
                    catch
                    {   // do nothing    - empty string probably caused failure
                    }
                }
                if (!pv990str.Equals(""))
                {
                    // Example: s1 = 0.995, s2 = 0.95 and s3 = 0.999 give "(p>.99)[s1 s3]
                    // (p>.90)[s2]". With no qualifying values the entry stays empty.
                    tukey[i] = "(p>.99)[" + pv990str.Trim() + "] ";
                }
                if (!pv990.Equals(""))
                {
                    tukey[i] = tukey[i] + "(p>.90)[" + pv990.Trim() + "]";
                }
            }

            //figure out dates for spans
            string[] spans = new string[4];
            // spans[0] to spans[3] feed columns 4, 11, 22 and 29. The loop below rewrites each one
            // into year.period form.
            spans[0] = (udg["span"] == null) ? "" : udg["span"];
            spans[1] = (udg["modelspan"] == null) ? "" : udg["modelspan"];
            spans[2] = (udg["outlierspan"] == null) ? "" : udg["outlierspan"];
            spans[3] = (udg["revspan"] == null) ? "" : udg["revspan"];

            for (int i = 0; i < 4; i++)
            {
                var spanVal = spans[i].Trim();
                // Only values containing a comma are converted; others are just trimmed. The
                // period is the text before the year's comma, the year is the four characters
                // after it, and "to" separates start from end. Example: "3,YYYY to 12,ZZZZ"
                // becomes "YYYY.03 to ZZZZ.12". A period text beginning "1s" is shown as period
                // 01.
                if (spanVal != "" && spanVal.Contains(","))
                {
                    string startYear = spanVal.Substring(spanVal.IndexOf(",") + 1, 4);
                    string startVal = spanVal.Substring(0, 1);
                    // endVal starts three characters after the first "to", which skips the word
                    // and the space after it. Its year is read after the last comma within endVal.
                    string endVal = spanVal.Substring(spanVal.IndexOf("to") + 3).Trim();
                    // A leading "1" means a two-character period: "10", "11", "12" or "1s". Any
                    // other first character is a single-digit period padded with ".0", so "3"
                    // becomes ".03".
                    if (startVal.StartsWith("1"))
                    {
                        startVal = spanVal.Substring(0, 2);
                        if (startVal == "1s") //case of bimonthly (before 2013)
                        {
                            spanVal = startYear + ".01 to ";
                        }
                        else
                        {
                            spanVal = startYear + "." + startVal + " to ";
                        }
                    }
                    else
                    {
                        spanVal = startYear + ".0" + startVal + " to ";
                    }
                    startYear = endVal.Substring(endVal.LastIndexOf(",") + 1, 4);
                    startVal = endVal.Substring(0, 1);
                    if (startVal.StartsWith("1"))
                    {
                        startVal = endVal.Substring(0, 2);
                        if (startVal == "1s")
                        {
                            spanVal = spanVal + startYear + ".01";
                        }
                        else
                        {
                            spanVal = spanVal + startYear + "." + startVal;
                        }
                    }
                    else
                    {
                        spanVal = spanVal + startYear + ".0" + startVal;
                    }
                }
                spans[i] = spanVal;
            }

            // examine marks how the model was chosen: "**" when "automdl" is non-null, "**p" when
            // instead automodeltype is "pickmdl", and empty otherwise. It is appended to the model
            // text in column 12, and only when "arimamdl" itself is non-null.
            var examine = udg["automdl"] == null ? "" : "**";
            if (examine.Equals(""))
            {
                if ((udg["automodeltype"] == null ? "" : udg["automodeltype"].Trim()).Equals("pickmdl"))
                {
                    examine = "**p";
                }
            }

            // nfinalreg gives how many final regressor pieces to join; at most five are read.
            // Pieces are trimmed and appended with no separator added. finalreg01 is null-checked,
            // but finalreg02 to finalreg05 are read directly, so a count above 1 needs those keys
            // to be present.
            int len = (udg["nfinalreg"] == null) ? 0 : int.Parse(udg["nfinalreg"].Trim());
            string regressors = "";
            if (len > 0)
            {
                regressors = (udg["finalreg01"] == null) ? "" : udg["finalreg01"].Trim();
            }
            if (len > 1)
            {
                regressors += udg["finalreg02"].Trim();
            }
            if (len > 2)
            {
                regressors += udg["finalreg03"].Trim();
            }
            if (len > 3)
            {
                regressors += udg["finalreg04"].Trim();
            }
            if (len > 4)
            {
                regressors += udg["finalreg05"].Trim();
            }

            //checks for x11 regression
            len = (udg["nfinalxreg"] == null) ? 0 : int.Parse(udg["nfinalxreg"].Trim());
            // x11 regression variables are added as "x11regression[...]" with up to four finalxreg
            // pieces. A regressor list of just "none" is dropped first, and " + " separates the
            // result from any remaining regressors. Example: "Trading Day" plus one piece "Easter"
            // gives "Trading Day + x11regression[Easter]". The text goes to column 62 and drives
            // the trading-day, seasonal and user-defined sections below.
            if (len > 0)
            {
                if (regressors.Trim() == "none")
                {
                    regressors = "";
                }
                if (regressors != "")
                {
                    regressors += " + ";
                }
                regressors += "x11regression[";
                regressors += udg["finalxreg01"].Trim();
                if (len > 1)
                {
                    regressors += udg["finalxreg02"].Trim();
                }
                if (len > 2)
                {
                    regressors += udg["finalxreg03"].Trim();
                }
                if (len > 3)
                {
                    regressors += udg["finalxreg04"].Trim();
                }
                regressors += "]";
            }

            //check for td changes
            var prioradj = (udg["prioradj"] == null) ? "" : udg["prioradj"];
            prioradj = prioradj.Trim();
            string tdExtra = "";
            string LYextra = "";
            // This block handles regressors with a change of regime, whose text contains "(change"
            // in any case. It can write labels with "TD" or "Stock" into tdExtra. The general
            // trading-day block further down is skipped whenever tdExtra already holds either
            // word.
            if (regressors.ToLower().IndexOf("(change") > -1)
            {
                string lowerregress = regressors.ToLower();
                if (lowerregress.IndexOf("trading day (change") > -1 || lowerregress.IndexOf("] (chan") > -1)
                {
                    // The "ftest" text is split on commas and each entry is classified by its
                    // prefix. Each kind keeps the last value found, taken from the entry's last
                    // space-separated token. Substring(LastIndexOf(" ")) keeps a leading space,
                    // which double.Parse accepts under its default number styles. A failed parse
                    // leaves the earlier value in place.
                    string[] ftestsplit = (udg["ftest"] == null ? "" : udg["ftest"]).Split(',');
                    string ftesttd = "";
                    string ftestcomchange = "";
                    string ftestcom = "";
                    string tdabbv = "";
                    for (int i = 0; i < ftestsplit.Length; i++)
                    {
                        if (ftestsplit[i].Trim().StartsWith("Trading Day (after"))
                        {
                            tdabbv = "TD";
                            ftestsplit[i] = ftestsplit[i].Trim();
                            string temp = ftestsplit[i].Substring(ftestsplit[i].LastIndexOf(" "));
                            try
                            {
                                double check = double.Parse(temp, gci);
                                ftesttd = check.ToString("0.00");
                            }
                            catch
                            { }
                        }
                        else if (ftestsplit[i].Trim().StartsWith("1-Coefficient Trading Day (after"))
                        {
                            tdabbv = "TD1";
                            ftestsplit[i] = ftestsplit[i].Trim();
                            string temp = ftestsplit[i].Substring(ftestsplit[i].LastIndexOf(" "));
                            try
                            {
                                double check = double.Parse(temp, gci);
                                ftesttd = check.ToString("0.00");
                            }
                            catch
                            { }
                        }
                        else if (ftestsplit[i].Trim().StartsWith("Stock Trading Day") && ftestsplit[i].IndexOf("(after") > -1)
                        {
                            // For stock trading day, the text inside the first brackets is
                            // appended to the abbreviation; for example, an entry "Stock Trading
                            // Day[w] (after ..." gives tdabbv "Stockw". The entry must contain "["
                            // and a later "]", or Substring throws.
                            tdabbv = "Stock";
                            string temp = ftestsplit[i].Substring(ftestsplit[i].IndexOf("[") + 1);
                            temp = temp.Substring(0, temp.IndexOf("]"));
                            tdabbv += temp;
                            ftestsplit[i] = ftestsplit[i].Trim();
                            temp = ftestsplit[i].Substring(ftestsplit[i].LastIndexOf(" "));
                            try
                            {
                                double check = double.Parse(temp, gci);
                                ftesttd = check.ToString("0.00");
                            }
                            catch
                            { }
                        }
                        else if (ftestsplit[i].Trim().StartsWith("1-Coefficient Stock Trading Day") && ftestsplit[i].IndexOf("(after") > -1)
                        {
                            tdabbv = "TD1Stock";
                            string temp = ftestsplit[i].Substring(ftestsplit[i].IndexOf("[") + 1);
                            temp = temp.Substring(0, temp.IndexOf("]"));
                            tdabbv += temp;
                            ftestsplit[i] = ftestsplit[i].Trim();
                            temp = ftestsplit[i].Substring(ftestsplit[i].LastIndexOf(" "));
                            try
                            {
                                double check = double.Parse(temp, gci);
                                ftesttd = check.ToString("0.00");
                            }
                            catch
                            { }
                        }
                        else if (ftestsplit[i].Trim().StartsWith("Trading Day (change") || ftestsplit[i].Trim().StartsWith("1-Coefficient Trading Day (change") ||
                            (ftestsplit[i].Trim().StartsWith("Stock Trading Day") && ftestsplit[i].IndexOf("(change") > -1) ||
                            (ftestsplit[i].Trim().StartsWith("1-Coefficient Stock Trading Day") && ftestsplit[i].IndexOf("(change") > -1))
                        {
                            // All four change-regime forms share the one ftestcomchange slot, so
                            // when several are present the last one in the list wins.
                            ftestsplit[i] = ftestsplit[i].Trim();
                            string temp = ftestsplit[i].Substring(ftestsplit[i].LastIndexOf(" "));
                            try
                            {
                                double check = double.Parse(temp, gci);
                                ftestcomchange = check.ToString("0.00");
                            }
                            catch
                            { }
                        }
                        else if (ftestsplit[i].Trim().StartsWith("Combined Trading Day"))
                        {
                            ftestsplit[i] = ftestsplit[i].Trim();
                            string temp = ftestsplit[i].Substring(ftestsplit[i].LastIndexOf(" "));
                            try
                            {
                                double check = double.Parse(temp, gci);
                                ftestcom = check.ToString("0.00");
                            }
                            catch
                            { }
                        }
                    }
                    // The summary holds the after-change, change and combined p-values separated
                    // by "//". Example: TD with 0.12, 0.34 and 0.05 gives
                    // "TD[f-p0.12//p0.34//p0.05]". When the change and combined values are missing
                    // it gives "TD[f-p0.12//p//p]".
                    tdExtra = tdabbv + "[f-p" + ftesttd + "//p" + ftestcomchange + "//p" + ftestcom + "]";
                }

                //check for ly changes
                if (lowerregress.IndexOf("leap year (change") > -1)
                {
                    // Leap-year results come from the comma-separated "Leap Year" value. Numbers
                    // use the "##.00" format, which drops a zero integer part: 0.5 becomes ".50"
                    // and 12.3 becomes "12.30".
                    string[] ftestsplit = (udg["Leap Year"] == null ? "" : udg["Leap Year"]).Split(',');
                    string ftestly = "";
                    string ftestcomchange = "";
                    for (int i = 0; i < ftestsplit.Length; i++)
                    {
                        if (ftestsplit[i].Trim().IndexOf("(after") > -1)
                        {
                            ftestsplit[i] = ftestsplit[i].Trim();
                            string temp = ftestsplit[i].Substring(ftestsplit[i].LastIndexOf(" ") + 1);
                            try
                            {
                                double check = double.Parse(temp, gci);
                                ftestly = check.ToString("##.00");
                            }
                            catch
                            { }
                        }
                        else if (ftestsplit[i].IndexOf("(change") > -1)
                        {
                            ftestsplit[i] = ftestsplit[i].Trim();
                            string temp = ftestsplit[i].Substring(ftestsplit[i].LastIndexOf(" ") + 1);
                            try
                            {
                                double check = double.Parse(temp, gci);
                                ftestcomchange = check.ToString("##.00");
                            }
                            catch
                            { }
                        }
                    }
                    // Example: 1.234 after the change and 0.5 for the change give
                    // "Lpyear[t1.23//t.50]", appended after any TD part already in tdExtra.
                    tdExtra = tdExtra + "Lpyear[t" + ftestly + "//t" + ftestcomchange + "]";
                }

                //check for lom changes
                if (lowerregress.IndexOf("length-of-month (change") > -1)
                {
                    string[] ftestsplit = (udg["Length-of-Month"] == null ? "" : udg["Length-of-Month"]).Split(',');
                    string ftestlom = "";
                    string ftestcomchange = "";
                    for (int i = 0; i < ftestsplit.Length; i++)
                    {
                        // The main length-of-month entry is recognised by its "Length-of-Month:"
                        // prefix with the colon, and the change entry by "(change". The result has
                        // the form "LoM[t...//t...]".
                        if (ftestsplit[i].Trim().StartsWith("Length-of-Month:"))
                        {
                            ftestsplit[i] = ftestsplit[i].Trim();
                            string temp = ftestsplit[i].Substring(ftestsplit[i].LastIndexOf(" ") + 1);
                            try
                            {
                                double check = double.Parse(temp, gci);
                                ftestlom = check.ToString("##.00");
                            }
                            catch
                            { }
                        }
                        else if (ftestsplit[i].IndexOf("(change") > -1)
                        {
                            ftestsplit[i] = ftestsplit[i].Trim();
                            string temp = ftestsplit[i].Substring(ftestsplit[i].LastIndexOf(" ") + 1);
                            try
                            {
                                double check = double.Parse(temp, gci);
                                ftestcomchange = check.ToString("##.00");
                            }
                            catch
                            { }
                        }
                    }
                    tdExtra = tdExtra + "LoM[t" + ftestlom + "//t" + ftestcomchange + "]";
                }

                //check for loq changes
                if (lowerregress.IndexOf("length-of-quarter (change") > -1)
                {
                    string[] ftestsplit = (udg["Length-of-Quarter"] == null ? "" : udg["Length-of-Quarter"]).Split(',');
                    string ftestloq = "";
                    string ftestcomchange = "";
                    for (int i = 0; i < ftestsplit.Length; i++)
                    {
                        // Same pattern for quarters, giving "LoQ[t...//t...]". For each entry the
                        // prefix test is tried before the "(change" test, so an entry that starts
                        // with "Length-of-Quarter" fills the first slot.
                        if (ftestsplit[i].Trim().StartsWith("Length-of-Quarter"))
                        {
                            ftestsplit[i] = ftestsplit[i].Trim();
                            string temp = ftestsplit[i].Substring(ftestsplit[i].LastIndexOf(" ") + 1);
                            try
                            {
                                double check = double.Parse(temp, gci);
                                ftestloq = check.ToString("##.00");
                            }
                            catch
                            { }
                        }
                        else if (ftestsplit[i].IndexOf("(change") > -1)
                        {
                            ftestsplit[i] = ftestsplit[i].Trim();
                            string temp = ftestsplit[i].Substring(ftestsplit[i].LastIndexOf(" ") + 1);
                            try
                            {
                                double check = double.Parse(temp, gci);
                                ftestcomchange = check.ToString("##.00");
                            }
                            catch
                            { }
                        }
                    }
                    tdExtra = tdExtra + "LoQ[t" + ftestloq + "//t" + ftestcomchange + "]";
                }
            }

            //grab up and check results from td/ly/lom/loq tests
            if (tdExtra.IndexOf("TD") == -1 && tdExtra.IndexOf("Stock") == -1)
            {
                // This general block runs when the change-regime block produced no TD or Stock
                // label. It fills trading-day, leap-year, length-of-month and length-of-quarter
                // summaries from the plain test results. LYextra collects a combined-test label
                // when leap year is not handled through prioradj, and it is closed at the end of
                // this block.
                string tempTD = "";
                if (regressors.IndexOf("Trading Day") > -1)
                {
                    tempTD = udg["Trading Day"];
                    // When "Trading Day" is null and no one-coefficient regressor is listed, only
                    // a stock trading-day regressor is handled. Any other regressor text
                    // containing "Trading Day" adds nothing in that case.
                    if (tempTD == null && regressors.IndexOf("1-Coefficient Trading Day") == -1)
                    {
                        if (regressors.IndexOf("Stock Trading") > -1)
                        {
                            // ftestabbv records which test supplied the p-value: "f" when "ftest"
                            // is non-null, otherwise "chi" with the text read from "chi" (empty
                            // when that is null).
                            string ftestabbv = "f";
                            bool nostock = true;
                            if (udg["ftest"] != null)
                            {
                                tempTD = udg["ftest"];
                            }
                            else
                            {
                                tempTD = (udg["chi"] == null) ? "" : udg["chi"];
                                ftestabbv = "chi";
                            }
                            if (tempTD.IndexOf("Stock Trading") > -1)
                            {
                                // The stock line runs from "Stock Trading" to the next carriage
                                // return, which must exist. ssType is the text inside the line's
                                // first brackets. numDays is the first token after the line's
                                // first colon, and it needs a space after it.
                                tempTD = tempTD.Substring(tempTD.IndexOf("Stock Trading"));
                                tempTD = tempTD.Substring(0, tempTD.IndexOf("\r"));
                                string ssType = tempTD.Substring(tempTD.IndexOf("[") + 1);
                                ssType = ssType.Substring(0, ssType.IndexOf("]"));
                                string numDays = tempTD.Substring(tempTD.IndexOf(":") + 1).Trim();
                                numDays = numDays.Substring(0, numDays.IndexOf(" "));
                                // A numDays of "1" skips the p-value here and leaves nostock true.
                                // Otherwise the last token is parsed; success gives for example
                                // "Stockw[f-p0.03]" and clears nostock. A failed parse still
                                // appends "Stockw[]" but leaves nostock true, so the
                                // regressor-based lookup below runs as well.
                                if (numDays != "1")
                                {
                                    tempTD = tempTD.Substring(tempTD.LastIndexOf(" "));
                                    try
                                    {
                                        double check = double.Parse(tempTD, gci);
                                        tempTD = ftestabbv + "-p" + check.ToString("0.00");
                                        nostock = false;
                                    }
                                    catch
                                    {
                                        tempTD = "";
                                    }
                                    tdExtra = tdExtra + "Stock" + ssType + "[" + tempTD + "]";
                                }
                            }
                            if (nostock)
                            {
                                // The fallback reads the stock regressor's own result block: the
                                // regressor name is cut out of the regressor list and used as a
                                // udg key. The one-coefficient form is preferred when it is
                                // present.
                                if (regressors.IndexOf("1-Coefficient Stock") > -1)
                                {
                                    tempTD = regressors.Substring(regressors.IndexOf("1-Coefficient Stock"));
                                }
                                else
                                {
                                    tempTD = regressors.Substring(regressors.IndexOf("Stock Trading"));
                                }
                                // When "] (" appears within the first 40 characters, the name
                                // continues with a parenthesised qualifier, so the key is cut
                                // after the first ")". Otherwise it is cut after the first "]".
                                if (tempTD.IndexOf("] (") > -1 && tempTD.IndexOf("] (") < 40)
                                {
                                    tempTD = tempTD.Substring(0, tempTD.IndexOf(")") + 1);
                                }
                                else
                                {
                                    tempTD = tempTD.Substring(0, tempTD.IndexOf("]") + 1);
                                }
                                tempTD = (udg[tempTD] == null) ? "" : udg[tempTD];
                                // The t-value is the last token on the "Weekday" line, read from
                                // after its colon up to the next carriage return. Values of 10 or
                                // more get one decimal ("##0.0", so 12.34 gives "12.3"); smaller
                                // ones, including every negative value, get two ("0.00", so 2.5
                                // gives "2.50"). A failed parse keeps the raw token. Without a
                                // Weekday line the label is "Stock[]".
                                if (tempTD.IndexOf("Weekday") > -1)
                                {
                                    tempTD = tempTD.Substring(tempTD.IndexOf("Weekday"));
                                    tempTD = tempTD.Substring(tempTD.IndexOf(":") + 1).TrimStart();
                                    tempTD = tempTD.Substring(0, tempTD.IndexOf("\r")).Trim();
                                    tempTD = tempTD.Substring(tempTD.LastIndexOf(" ") + 1);
                                    try
                                    {
                                        double check = double.Parse(tempTD, gci);
                                        if (check >= 10)
                                        {
                                            tempTD = check.ToString("##0.0");
                                        }
                                        else
                                        {
                                            tempTD = check.ToString("0.00");
                                        }
                                    }
                                    catch
                                    { }
                                    tdExtra = tdExtra + "TD1Stock[t" + tempTD + "]";
                                }
                                else
                                {
                                    tdExtra += "Stock[]";
                                }
                            }
                        }
                    }
                    else if (regressors.IndexOf("1-Coefficient Trading Day") > -1 ||
                        tempTD.IndexOf("Weekday") > -1)
                    {
                        // For a one-coefficient regressor with a "(before" or "(start" qualifier,
                        // the result key is the regressor name cut at its first ")". Otherwise the
                        // plain "1-Coefficient Trading Day" key is read, but only when "Trading
                        // Day" was null; when it was not null, the Trading Day text that contained
                        // "Weekday" is used as it is.
                        if (regressors.IndexOf("1-Coefficient Trading Day (before") > -1)
                        {
                            tempTD = regressors.Substring(regressors.IndexOf("1-Coefficient Trading Day"));
                            tempTD = tempTD.Substring(0, tempTD.IndexOf(")") + 1);
                            tempTD = udg[tempTD];
                        }
                        else if (regressors.IndexOf("1-Coefficient Trading Day (start") > -1)
                        {
                            tempTD = regressors.Substring(regressors.IndexOf("1-Coefficient Trading Day"));
                            tempTD = tempTD.Substring(0, tempTD.IndexOf(")") + 1);
                            tempTD = udg[tempTD];
                        }
                        else if (tempTD == null)
                        {
                            tempTD = udg["1-Coefficient Trading Day"];
                        }

                        //find the text line with weekday: 
                        tempTD = tempTD.Substring(tempTD.IndexOf("Weekday") + 8).TrimStart();
                        // The preceding step skipped "Weekday" and the one character after it.
                        // Here the text is cut at the next carriage return, and its last token is
                        // taken as the value.
                        tempTD = tempTD.Substring(0, tempTD.IndexOf("\r")).Trim();
                        tempTD = tempTD.Substring(tempTD.LastIndexOf(" ") + 1);

                        try
                        {
                            double check = double.Parse(tempTD, gci);
                            // Values of 10 or more use "##00.0" with a "t" prefix, so 12.34 gives
                            // "t12.3". Others use "0.00", so 2.5 gives "t2.50". An unreadable
                            // token leaves the bracket empty.
                            if (check >= 10)
                            {
                                tempTD = "t" + check.ToString("##00.0");
                            }
                            else
                            {
                                tempTD = "t" + check.ToString("0.00");
                            }
                        }
                        catch
                        {
                            tempTD = "";
                        }
                        
                        // The label depends on how leap year is handled. A "prioradj" containing
                        // "lpyear" or "lom" gives "TD1[...]". Otherwise, if the first x11
                        // regressor mentions "trading", a multiplicative mode in trans[0] still
                        // gives "TD1[...]". Every other case gives "TD1NoLpyear[...]" and starts
                        // LYextra with "c{TD1NoLY&", so the combined test is reported later.
                        if (prioradj.IndexOf("lpyear") > -1 || prioradj.IndexOf("lom") > -1)
                        {
                            tdExtra = tdExtra + "TD1[" + tempTD + "]";
                        }
                        else if ((udg["finalxreg01"] == null ? "" : udg["finalxreg01"]).ToLower().IndexOf("trading") > -1)
                        {
                            // double-check to see if LY was actually in one of the two x11regs
                            if (trans[0].ToLower().IndexOf("mult") > -1)
                            {
                                tdExtra = tdExtra + "TD1[" + tempTD + "]";
                            }
                            else
                            {
                                tdExtra = tdExtra + "TD1NoLpyear[" + tempTD + "]";
                                LYextra = "c{TD1NoLY&";
                            }
                        }
                        else
                        {
                            tdExtra = tdExtra + "TD1NoLpyear[" + tempTD + "]";
                            LYextra = "c{TD1NoLY&";
                        }
                    }
                    else
                    {
                        // For an ordinary trading-day regressor, the p-value comes from the
                        // trading-day line of "ftest", or of "chi" when ftest is null, with
                        // ftestabbv naming the source.
                        string ftestabbv = "f";
                        if (udg["ftest"] != null)  // chi squared handled later - only indirect tests this
                        {
                            tempTD = udg["ftest"];
                        }
                        else
                        {
                            tempTD = (udg["chi"] == null) ? "" : udg["chi"];
                            ftestabbv = "chi";
                        }
                        if (tempTD.IndexOf("Trading Day") > -1)
                        {
                            // The +12 skips "Trading Day" and one more character, and the line is
                            // cut at the next carriage return. A line containing "and " is
                            // blanked, so the parse fails and the bracket stays empty, giving
                            // "TD[]". Otherwise the last token becomes for example "f-p0.04".
                            tempTD = tempTD.Substring(tempTD.IndexOf("Trading Day") + 12).TrimStart();
                            tempTD = tempTD.Substring(0, tempTD.IndexOf("\r"));
                            if (tempTD.IndexOf("and ") > -1)
                            {
                                tempTD = "";
                            }

                            tempTD = tempTD.Substring(tempTD.LastIndexOf(" ") + 1);
                            try
                            {
                                double check = double.Parse(tempTD, gci);
                                tempTD = ftestabbv + "-p" + check.ToString("0.00");
                            }
                            catch
                            {
                                //Do nothing
                            }
                            // The labels follow the same rule as the one-coefficient case, using
                            // "TD" and "TDNoLpyear". The x11 branch starts LYextra with
                            // "c{TD1NoLY&" and the last branch with "c{TDNoLY&".
                            if (prioradj.IndexOf("lpyear") > -1 || prioradj.IndexOf("lom") > -1)
                            {
                                tdExtra = tdExtra + "TD[" + tempTD + "]";
                            }
                            else if ((udg["finalxreg01"] == null ? "" : udg["finalxreg01"]).ToLower().IndexOf("trading") > -1)
                            {
                                // double-check to see if LY was actually in one of the two x11regs
                                if (trans[0].ToLower().IndexOf("mult") > -1)
                                {
                                    tdExtra = tdExtra + "TD[" + tempTD + "]";
                                }
                                else
                                {
                                    tdExtra = tdExtra + "TDNoLpyear[" + tempTD + "]";
                                    LYextra = "c{TD1NoLY&";
                                }
                            }
                            else
                            {
                                tdExtra = tdExtra + "TDNoLpyear[" + tempTD + "]";
                                LYextra = "c{TDNoLY&";
                            }
                        }
                        //this section is for combined tests with no TD in regressors
                        else if (prioradj.IndexOf("lpyear") > -1 || prioradj.IndexOf("lom") > -1)
                        {
                            // When the test text has no trading-day line, the bracket is left
                            // empty. That gives "TD[]" when prioradj mentions lpyear or lom, and
                            // "TDNoLpyear[]" with LYextra started otherwise.
                            tdExtra += "TD[]";
                        }
                        else
                        {
                            tdExtra += "TDNoLpyear[]";
                            LYextra = "c{TDNoLY&";
                        }
                    }
                }

                // Leap year is appended only when tdExtra has no "Lpyear" label yet. "NoLpyear" is
                // removed first, so a "TDNoLpyear" label does not count. Example: tdExtra
                // "TDNoLpyear[f-p0.04]" with a last token of 2.5 gains "Lpyear[t2.50]". When
                // LYextra was started, "LY}[" is added to it whether or not the label was
                // appended.
                tempTD = udg["Leap Year"] == null ? "" : udg["Leap Year"];
                if (tempTD != "")
                {
                    if (tdExtra.Replace("NoLpyear", "").IndexOf("Lpyear") == -1)
                    {
                        tempTD = tempTD.Trim();
                        tempTD = tempTD.Substring(tempTD.LastIndexOf(" ") + 1);
                        try
                        {
                            double check = double.Parse(tempTD, gci);
                            tempTD = "t" + check.ToString("##0.00");
                        }
                        catch
                        {
                            tempTD = "";
                        }
                        tdExtra = tdExtra + "Lpyear[" + tempTD + "]";
                    }
                    if (LYextra != "")
                    {
                        LYextra += "LY}[";
                    }
                }

                // Length of month follows the same rule. It is skipped when "LoM" is already in
                // tdExtra, and it adds "LoM}[" to a started LYextra.
                tempTD = udg["Length-of-Month"] == null ? "" : udg["Length-of-Month"];
                if (tempTD != "")
                {
                    if (tdExtra.IndexOf("LoM") == -1)
                    {
                        tempTD = tempTD.Trim();
                        tempTD = tempTD.Substring(tempTD.LastIndexOf(" ") + 1);
                        try
                        {
                            double check = double.Parse(tempTD, gci);
                            tempTD = "t" + check.ToString("##0.00");
                        }
                        catch
                        {
                            tempTD = "";
                        }
                        tdExtra = tdExtra + "LoM[" + tempTD + "]";
                    }
                    if (LYextra != "")
                    {
                        LYextra += "LoM}[";
                    }
                }

                // Stock length of month has no duplicate check. It is appended as "LoMStock[...]"
                // whenever the key is non-blank, and it never touches LYextra.
                tempTD = udg["Stock Length-of-Month"] == null ? "" : udg["Stock Length-of-Month"];
                if (tempTD != "")
                {
                    tempTD = tempTD.Trim();
                    tempTD = tempTD.Substring(tempTD.LastIndexOf(" ") + 1);
                    try
                    {
                        double check = double.Parse(tempTD, gci);
                        tempTD = "t" + check.ToString("##0.00");
                    }
                    catch
                    {
                        tempTD = "";
                    }
                    tdExtra = tdExtra + "LoMStock[" + tempTD + "]";
                }

                // Length of quarter follows the length-of-month rule, with the "LoQ" label, a
                // duplicate check on "LoQ", and "LoQ}[" added to a started LYextra.
                tempTD = udg["Length-of-Quarter"] == null ? "" : udg["Length-of-Quarter"];
                if (tempTD != "")
                {
                    if (tdExtra.IndexOf("LoQ") == -1)
                    {
                        tempTD = tempTD.Trim();
                        tempTD = tempTD.Substring(tempTD.LastIndexOf(" ") + 1);
                        try
                        {
                            double check = double.Parse(tempTD, gci);
                            tempTD = "t" + check.ToString("##0.00");
                        }
                        catch
                        {
                            tempTD = "";
                        }
                        tdExtra = tdExtra + "LoQ[" + tempTD + "]";
                    }
                    if (LYextra != "")
                    {
                        LYextra += "LoQ}[";
                    }
                }

                // A started LYextra is closed with the combined trading-day test p-value, read
                // from "ftest", or from "chi" with a "chi" prefix. Example: "c{TDNoLY&" plus
                // "LY}[" plus "f-p0.01" plus "]" gives "c{TDNoLY&LY}[f-p0.01]". Without a
                // "Combined Tr" line, LYextra is not appended at all.
                if (LYextra != "")
                {
                    string tempstring = "f";
                    if (udg["ftest"] != null)  // chi squared handled later - only indirect tests this
                    {
                        tempTD = udg["ftest"];
                    }
                    else
                    {
                        tempTD = (udg["chi"] == null) ? "" : udg["chi"];
                        tempstring = "chi";
                    }
                    if (tempTD != "" && tempTD.IndexOf("Combined Tr") > -1)
                    {
                        // The value is the last token between the line's first colon and the next
                        // carriage return. A failed parse keeps that raw token after the prefix
                        // position, without the "f-p" or "chi-p" prefix.
                        tempTD = tempTD.Substring(tempTD.IndexOf("Combined Tr"));
                        tempTD = tempTD.Substring(tempTD.IndexOf(":") + 1);
                        tempTD = tempTD.Substring(0, tempTD.IndexOf("\r")).Trim();
                        tempTD = tempTD.Substring(tempTD.LastIndexOf(" ") + 1);
                        try
                        {
                            double check = double.Parse(tempTD, gci);
                            tempTD = tempstring + "-p" + check.ToString("0.00");
                        }
                        catch
                        {
                        }
                        tdExtra = tdExtra + LYextra + tempTD + "]";
                    }
                }
            }

            // A non-null "aictest.td" adds "**" to the trading-day summary. Column 63 receives the
            // final tdExtra.
            if (udg["aictest.td"] != null)
            {
                tdExtra += "**";
            }

            string seasonalExtra = "";
            // With a null "chi", only the regressor text is checked, and the checks are
            // case-sensitive. It gives "TrigSR[]" when the text mentions "Seasonal" and "Trig",
            // "SR[]" when it mentions only "Seasonal", and empty otherwise.
            if (udg["chi"] == null)
            {
                if (regressors.IndexOf("Seasonal") > -1)
                {
                    if (regressors.IndexOf("Trig") > -1)
                    {
                        seasonalExtra = "TrigSR[]";
                    }
                    else
                    {
                        seasonalExtra = "SR[]";
                    }
                }
            }
            else
            {
                string ftestabbv = "f";
                // When chi is non-null, the test text is taken from "sftest" first, then "ftest",
                // then "chi". It is lowercased so the searches below match. Only the chi source
                // switches the prefix from "f" to "chi".
                if (udg["sftest"] != null)  // mimicking way td is done
                {
                    seasonalExtra = (udg["sftest"] == null) ? udg["ftest"].ToLower() : udg["sftest"].ToLower();
                }
                else if (udg["ftest"] != null)
                {
                    seasonalExtra = (udg["ftest"] == null) ? udg["sftest"].ToLower() : udg["ftest"].ToLower();
                }
                else
                {
                    seasonalExtra = udg["chi"].ToLower();
                    ftestabbv = "chi";
                }
                // A combined seasonal test reports three p-values: after the change, the change
                // itself, and the combined test. Each is "p" plus two decimals, and they are
                // joined by "//". Example: 0.12, 0.03 and 0.004 give "SR[f-p0.12//p0.03//p0.00]".
                // "Trig" is put in front when "trig" appears anywhere in the text.
                if (seasonalExtra.IndexOf("combined seasonal") > -1)
                {
                    string trigStr = "";
                    if (seasonalExtra.IndexOf("trig") > -1)
                    {
                        trigStr = "Trig";
                    }
                    // Any exception inside the block is caught and leaves seasonalExtra empty, for
                    // example a combined line with no carriage return after it. A failed parse of
                    // the first two values keeps their raw tokens; for the combined value it gives
                    // an empty string.
                    try
                    {
                        //if there is a seasonal (after
                        string slSeasAfter = "";
                        if (seasonalExtra.IndexOf("seasonal (after") > -1)
                        {
                            slSeasAfter = seasonalExtra.Substring(seasonalExtra.IndexOf("seasonal (after"));
                            slSeasAfter = slSeasAfter.Substring(0, slSeasAfter.IndexOf("\r"));
                            slSeasAfter = slSeasAfter.Trim();
                            slSeasAfter = slSeasAfter.Substring(slSeasAfter.LastIndexOf(" ") + 1);
                            try
                            {
                                double check = double.Parse(slSeasAfter, gci);
                                slSeasAfter = "p" + check.ToString("0.00");
                            }
                            catch
                            { }
                        }
                        //if there is a seasonal (change
                        string slSeasChange = "";
                        if (seasonalExtra.IndexOf("seasonal (change") > -1)
                        {
                            slSeasChange = seasonalExtra.Substring(seasonalExtra.IndexOf("seasonal (change"));
                            slSeasChange = slSeasChange.Substring(0, slSeasChange.IndexOf("\r"));
                            slSeasChange = slSeasChange.Trim();
                            slSeasChange = slSeasChange.Substring(slSeasChange.LastIndexOf(" ") + 1);
                            try
                            {
                                double check = double.Parse(slSeasChange, gci);
                                slSeasChange = "p" + check.ToString("0.00");
                            }
                            catch
                            { }
                        }
                        //if there is a combined seasonal value
                        string slSeasCombined = "";
                        slSeasCombined = seasonalExtra.Substring(seasonalExtra.IndexOf("combined seasonal"));
                        slSeasCombined = slSeasCombined.Substring(0, slSeasCombined.IndexOf("\r"));
                        slSeasCombined = slSeasCombined.Trim();
                        slSeasCombined = slSeasCombined.Substring(slSeasCombined.LastIndexOf(" ") + 1);
                        try
                        {
                            double check = double.Parse(slSeasCombined, gci);
                            slSeasCombined = "p" + check.ToString("0.00");
                        }
                        catch
                        {
                            slSeasCombined = "";
                        }
                        seasonalExtra = trigStr + "SR[" + ftestabbv + "-" + slSeasAfter + "//" + slSeasChange + "//" + slSeasCombined + "]";
                    }
                    catch
                    {
                        seasonalExtra = "";
                    }
                }
                else if (seasonalExtra.IndexOf("seasonal") > -1)
                {
                    string trigStr = "";
                    if (seasonalExtra.IndexOf("trig") > -1)
                    {
                        trigStr = "Trig";
                    }
                    // For a single seasonal test, the +9 skips "seasonal" and one more character,
                    // and the text is cut at the next carriage return. The last token is shown
                    // with two decimals, for example "SR[f-p0.04]", or as read when it cannot be
                    // parsed. Text without "seasonal" clears the value. The result goes to column
                    // 65.
                    seasonalExtra = seasonalExtra.Substring(seasonalExtra.IndexOf("seasonal") + 9).TrimStart();
                    seasonalExtra = seasonalExtra.Substring(0, seasonalExtra.IndexOf("\r"));
                    seasonalExtra = seasonalExtra.Substring(seasonalExtra.LastIndexOf(" ") + 1).Trim();
                    try
                    {
                        double check = double.Parse(seasonalExtra, gci);
                        seasonalExtra = check.ToString("0.00");
                    }
                    catch
                    { }

                    seasonalExtra = trigStr + "SR[" + ftestabbv + "-p" + seasonalExtra + "]";
                }
                else
                {
                    seasonalExtra = "";
                }
            }

            string easterExtra = "";
            if (udg["Easter"] != null)
            {
                // Each comma-separated Easter entry contributes "E", the text inside its first
                // brackets, and a t-value from its last token. Example: an entry "Easter[8] ...
                // 2.314" gives "E8[t2.31]". Every entry needs "[" and a later "]", or Substring
                // throws.
                string[] easterArray = udg["Easter"].Split(',');
                for (int i = 0; i < easterArray.Length; i++)
                {
                    string temp = easterArray[i].Substring(easterArray[i].IndexOf("[") + 1);
                    temp = temp.Substring(0, temp.IndexOf("]"));
                    easterArray[i] = easterArray[i].Trim();
                    easterArray[i] = easterArray[i].Substring(easterArray[i].LastIndexOf(" ") + 1);
                    try
                    {
                        double check = double.Parse(easterArray[i], gci);
                        easterArray[i] = "t" + check.ToString("##0.00");
                    }
                    catch
                    {
                        easterArray[i] = "";
                    }
                    easterExtra = easterExtra + "E" + temp + "[" + easterArray[i] + "]";
                }
            }
            else if (udg["StockEaster"] != null)
            {
                // Stock Easter is read only when the plain "Easter" key is null, and its entries
                // are labelled "EStock".
                string[] easterArray = udg["StockEaster"].Split(',');
                for (int i = 0; i < easterArray.Length; i++)
                {
                    string temp = easterArray[i].Substring(easterArray[i].IndexOf("[") + 1);
                    temp = temp.Substring(0, temp.IndexOf("]"));
                    easterArray[i] = easterArray[i].Trim();
                    easterArray[i] = easterArray[i].Substring(easterArray[i].LastIndexOf(" ") + 1);
                    try
                    {
                        double check = double.Parse(easterArray[i], gci);
                        easterArray[i] = "t" + check.ToString("##0.00");
                    }
                    catch
                    {
                        easterArray[i] = "";
                    }
                    easterExtra = easterExtra + "EStock" + temp + "[" + easterArray[i] + "]";
                }
            }

            if (udg["aictest.e"] != null)
            {
                easterExtra += "**";
            }

            string tempLab;
            // Thanksgiving and Labor results go into column 64 alongside Easter, labelled "Thk"
            // and "Lbr" with their bracket text and last-token t-value. They are appended after
            // any Easter part and its "**" mark.
            if (udg["Thanksgiving"] != null)
            {
                tempLab = udg["Thanksgiving"];
                string temp2 = tempLab.Trim();
                tempLab = tempLab.Substring(tempLab.IndexOf("[") + 1);
                tempLab = tempLab.Substring(0, tempLab.IndexOf("]"));
                temp2 = temp2.Substring(temp2.LastIndexOf(" ") + 1);
                try
                {
                    double check = double.Parse(temp2, gci);
                    temp2 = "t" + check.ToString("##0.00");
                }
                catch
                {
                    temp2 = "";
                }
                easterExtra = easterExtra + "Thk" + tempLab + "[" + temp2 + "]";
            }
            if (udg["Labor"] != null)
            {
                tempLab = udg["Labor"];
                string temp2 = tempLab.Trim();
                tempLab = tempLab.Substring(tempLab.IndexOf("[") + 1);
                tempLab = tempLab.Substring(0, tempLab.IndexOf("]"));
                temp2 = temp2.Substring(temp2.LastIndexOf(" ") + 1);
                try
                {
                    double check = double.Parse(temp2, gci);
                    temp2 = "t" + check.ToString("##0.00");
                }
                catch
                {
                    temp2 = "";
                }
                easterExtra = easterExtra + "Lbr" + tempLab + "[" + temp2 + "]";
            }

            string constExtra = (udg["Constant"] == null) ? "" : udg["Constant"];
            // A constant written as that exact zero text is treated as absent. Any other text is
            // reduced to its last token and shown as for example "C[t1.23]" in column 66, or "C[]"
            // when that token cannot be read.
            if (constExtra.Trim() == "0.0000000000E+00")
            {
                constExtra = "";
            }
            if (constExtra != "")
            {
                constExtra = constExtra.Trim();
                constExtra = constExtra.Substring(constExtra.LastIndexOf(" ") + 1);
                try
                {
                    double check = double.Parse(constExtra, gci);
                    constExtra = "t" + check.ToString("##0.00");
                }
                catch
                {
                    constExtra = "";
                }
                constExtra = "C[" + constExtra + "]";
            }

            string userdefExtra = "";
            // User-defined regressors are summarised only when the regressor list mentions them,
            // in any case. Test values for them are searched in the "chi" text.
            if (regressors.ToLower().IndexOf("user-defined") > -1)
            {
                string ftestvalue = (udg["chi"] == null) ? "" : udg["chi"];
                if (udg["ftest"] != null)
                {
                    _ = udg["ftest"];
                }

                // The regressor list is split on "+", and each trimmed piece beginning
                // "User-defined" is handled. When chi has an entry starting with that piece plus
                // ":", its p-value is shown as the abbreviation from FindUserDefAbbv plus
                // "[chi-p0.12]". An unreadable value gives "[chi-p]".
                string[] splitsplit = regressors.Split('+');
                for (int i = 0; i < splitsplit.Length; i++)
                {
                    splitsplit[i] = splitsplit[i].Trim();
                    if (splitsplit[i].StartsWith("User-defined"))
                    {
                        if (ftestvalue.IndexOf(splitsplit[i] + ":") > -1)
                        {
                            string[] ftestsplit = ftestvalue.Split(',');
                            for (int j = 0; j < ftestsplit.Length; j++)
                            {
                                if (ftestsplit[j].Trim().StartsWith(splitsplit[i] + ":"))
                                {
                                    ftestsplit[j] = ftestsplit[j].Trim();
                                    string ftestval = ftestsplit[j].Substring(ftestsplit[j].LastIndexOf(" ") + 1).Trim();
                                    string abbv = FindUserDefAbbv(splitsplit[i]);
                                    try
                                    {
                                        double check = double.Parse(ftestval, gci);
                                        userdefExtra = userdefExtra + abbv + "[chi-p" + check.ToString("0.00") + "]";
                                    }
                                    catch
                                    {
                                        userdefExtra = userdefExtra + abbv + "[chi-p]";
                                    }
                                }
                            }
                        }
                        else
                        {
                            // Otherwise the piece itself is used as a udg key. Each
                            // comma-separated entry of its value must contain ":". It gives the
                            // text before the colon plus "[t" and the last token with two
                            // decimals, for example "Label[t1.50]".
                            string tempUD = udg[splitsplit[i]] == null ? "" : udg[splitsplit[i]];
                            if (!tempUD.Equals(""))
                            {
                                var userDefined = tempUD.Split(',');
                                for (int j = 0; j < userDefined.Length; j++)
                                {
                                    userDefined[j] = userDefined[j].Trim();
                                    string homeString = userDefined[j].Substring(0, userDefined[j].IndexOf(":"));
                                    userdefExtra = userdefExtra + homeString + "[t";
                                    homeString = userDefined[j].Substring(userDefined[j].LastIndexOf(" ") + 1);
                                    try
                                    {
                                        double check = double.Parse(homeString, gci);
                                        userdefExtra = userdefExtra + check.ToString("##0.00") + "]";
                                    }
                                    catch
                                    {
                                        userdefExtra = userdefExtra + "]";
                                    }
                                }
                            }
                        }
                    }
                }
                // A chi entry for all user-defined regressors adds "AllUser[chi-p...]". "All
                // User-defined Regressors" contains "User-defined Regressors", so the first test
                // takes priority. The second branch runs only when the longer phrase is absent,
                // and then matches entries starting "User-defined Regressors". The result goes to
                // column 84.
                if (ftestvalue.IndexOf("All User-defined Regressors") > -1)
                {
                    string[] ftestsplit = ftestvalue.Split(',');
                    for (int i = 0; i < ftestsplit.Length; i++)
                    {
                        if (ftestsplit[i].Trim().StartsWith("All User-defined Regressors"))
                        {
                            ftestsplit[i] = ftestsplit[i].Trim();
                            string ftestval = ftestsplit[i].Substring(ftestsplit[i].LastIndexOf(" ") + 1).Trim();
                            try
                            {
                                double check = double.Parse(ftestval, gci);
                                userdefExtra = userdefExtra + "AllUser[chi-p" + check.ToString("0.00") + "]";
                            }
                            catch
                            {
                                userdefExtra = userdefExtra + "AllUser[chi-p]";
                            }
                        }
                    }
                }
                else if (ftestvalue.IndexOf("User-defined Regressors") > -1)
                {
                    string[] ftestsplit = ftestvalue.Split(',');
                    for (int i = 0; i < ftestsplit.Length; i++)
                    {
                        if (ftestsplit[i].Trim().StartsWith("User-defined Regressors"))
                        {
                            ftestsplit[i] = ftestsplit[i].Trim();
                            string ftestval = ftestsplit[i].Substring(ftestsplit[i].LastIndexOf(" ") + 1).Trim();
                            try
                            {
                                double check = double.Parse(ftestval, gci);
                                userdefExtra = userdefExtra + "AllUser[chi-p" + check.ToString("0.00") + "]";
                            }
                            catch
                            {
                                userdefExtra = userdefExtra + "AllUser[chi-p]";
                            }
                        }
                    }
                }
            }

            if (udg["aictest.u"] != null)
            {
                userdefExtra += "**";
            }

            // When "nlbq" parses to a positive count and "lbq" is non-empty, the comma-separated
            // lbq list goes through FailuresToString with its full length for column 67 and
            // through SeasFailuresToString with freq for column 68. Otherwise the raw lbq text
            // goes to column 67. The count itself goes to column 15, and non-numeric nlbq text
            // throws.
            string lbqS = (udg["lbq"] == null) ? "" : udg["lbq"];
            string nlbq = (udg["nlbq"] == null) ? "" : udg["nlbq"].Trim();
            string nlbqLabelText = "";
            if (nlbq != "")
            {
                int nlbqCount = int.Parse(nlbq);
                if (lbqS != "" && nlbqCount > 0)
                {
                    string[] lbqSplit = lbqS.Split(',');
                    lbqS = FailuresToString(lbqSplit, lbqSplit.Length);
                    nlbqLabelText = SeasFailuresToString(lbqSplit, freq);
                }
            }

            // The bpq list is handled by the same rule, with its count in column 94, the formatted
            // list in 95 and the seasonal text in 96.
            string bpq = (udg["bpq"] == null) ? "" : udg["bpq"];
            string nbpq = (udg["nbpq"] == null) ? "" : udg["nbpq"].Trim();
            string bpqExtra = "";
            if (nbpq != "")
            {
                int num = int.Parse(nbpq);
                if (bpq != "" && num > 0)
                {
                    string[] str = bpq.Split(',');
                    bpq = FailuresToString(str, str.Length);
                    bpqExtra = SeasFailuresToString(str, freq);
                }
            }
            // When "nsigacf" is positive, the "sigacf" entries are filtered to those whose last
            // token is at least 2 in absolute value, and kept entries are moved to the front.
            // Example: values 2.5, 1.1 and -3.0 keep entries 0 and 2 in slots 0 and 1, slot 2 is
            // cleared, and count is 2. No survivors, or a zero count, gives an empty column 69. A
            // positive count needs "sigacf" to be non-null.
            string nsigacf = (udg["nsigacf"] == null) ? "" : udg["nsigacf"];
            string acfextra = "";
            if (nsigacf != "")
            {
                int check = int.Parse(nsigacf.Trim());
                if (check > 0)
                {
                    nsigacf = udg["sigacf"];
                    var splitsigacfs = nsigacf.Split(',');
                    int count = 0;
                    for (int i = 0; i < splitsigacfs.Length; i++)
                    {
                        string checkstring = splitsigacfs[i].Trim();
                        checkstring = checkstring.Substring(checkstring.LastIndexOf(" ") + 1);
                        try
                        {
                            double val = double.Parse(checkstring, gci);
                            if (val >= 2 || val <= -2)
                            {
                                splitsigacfs[count] = splitsigacfs[i];
                                count++;
                            }
                        }
                        catch
                        { }
                    }
                    // Slots past the kept count are blanked because SeasFailuresToString receives
                    // the whole array rather than the count, so dropped entries must not remain in
                    // it.
                    if (count < splitsigacfs.Length && count > 0)
                    {
                        for (int i = count; i < splitsigacfs.Length; i++)
                        {
                            splitsigacfs[i] = "";
                        }
                    }
                    if (count > 0)
                    {
                        nsigacf = FailuresToString(splitsigacfs, count);
                        acfextra = SeasFailuresToString(splitsigacfs, freq);
                    }
                    else
                    {
                        nsigacf = "";
                    }
                }
                else
                {
                    nsigacf = "";
                }
            }
            // The "sigpacf" entries are filtered by the same two-sided rule. The results go to
            // columns 71 and 72.
            string nsigpacf = (udg["nsigpacf"] == null) ? "" : udg["nsigpacf"];
            string pacfextra = "";
            if (nsigpacf != "")
            {
                int check = int.Parse(nsigpacf.Trim());
                if (check > 0)
                {
                    nsigpacf = udg["sigpacf"];
                    var splitSigPacfs = nsigpacf.Split(',');
                    int count = 0;
                    for (int i = 0; i < splitSigPacfs.Length; i++)
                    {
                        string checkstring = splitSigPacfs[i].Trim();
                        checkstring = checkstring.Substring(checkstring.LastIndexOf(" ") + 1);
                        try
                        {
                            double val = double.Parse(checkstring, gci);
                            if (val >= 2 || val <= -2)
                            {
                                splitSigPacfs[count] = splitSigPacfs[i];
                                count++;
                            }
                        }
                        catch
                        { }
                    }
                    if (count < splitSigPacfs.Length && count > 0)
                    {
                        for (int i = count; i < splitSigPacfs.Length; i++)
                        {
                            splitSigPacfs[i] = "";
                        }
                    }
                    if (count > 0)
                    {
                        nsigpacf = FailuresToString(splitSigPacfs, count);
                        pacfextra = SeasFailuresToString(splitSigPacfs, freq);
                    }
                    else
                    {
                        nsigpacf = "";
                    }
                }
                else
                {
                    nsigpacf = "";
                }
            }

            // The arma slots map to columns 73 to 78. Slot 0 holds the AR value from the line
            // whose "$" suffix is "01", and slot 1 the nonseasonal AR sum. Slots 2 and 3 hold the
            // same for MA. Slots 4 and 5 hold the seasonal AR and MA sums.
            string[] arma = { "", "", "", "", "", "" };
            if (udg["AR"] != null)
            {
                // Each line, split at carriage returns, contributes the first token after its
                // colon, parsed with gci. Lines containing "Nonseasonal" are summed, and the one
                // whose two characters after the last "$" are "01" is also stored alone. Lines
                // with "Seasonal$12" (for freq 12) or "Seasonal$04" (for freq 4) are summed
                // separately. Example: nonseasonal values 0.5 and -0.2 sum to "0.300". A sum of
                // exactly zero leaves its slot empty, so that column is left unset.
                var split = udg["AR"].Trim().Split('\r');
                double nonseasSum = 0;
                double seasSum = 0;
                for (int i = 0; i < split.Length; i++)
                {
                    var temp = split[i].Substring(split[i].IndexOf(":") + 1);
                    temp = temp.Trim();
                    temp = temp.Substring(0, temp.IndexOf(" "));
                    var parConst = double.Parse(temp, gci);
                    if (split[i].IndexOf("Nonseasonal") > -1)
                    {
                        nonseasSum += parConst;
                        if (split[i].Substring(split[i].LastIndexOf("$") + 1, 2) == "01")
                        {
                            arma[0] = parConst.ToString("0.000", gci);
                        }
                    }
                    //note: this will pick up multiplicative - but doesn't matter b/c of the if statement  & seasons
                    else if ((freq == 12 && split[i].IndexOf("Seasonal$12") > -1) || (freq == 4 && split[i].IndexOf("Seasonal$04") > -1))
                    {
                        seasSum += parConst;
                    }
                }
                if (nonseasSum != 0)
                {
                    arma[1] = nonseasSum.ToString("0.000", gci);
                }
                if (seasSum != 0)
                {
                    arma[4] = seasSum.ToString("0.000", gci);
                }
            }
            if (udg["MA"] != null)
            {
                // MA lines follow the same rules and fill slots 2, 3 and 5.
                var split = udg["MA"].Trim().Split('\r');
                double nonseasSum = 0;
                double seasSum = 0;
                for (int i = 0; i < split.Length; i++)
                {
                    var temp = split[i].Substring(split[i].IndexOf(":") + 1);
                    temp = temp.Trim();
                    temp = temp.Substring(0, temp.IndexOf(" "));
                    var parConst = double.Parse(temp, gci);
                    if (split[i].IndexOf("Nonseasonal") > -1)
                    {
                        nonseasSum += parConst;
                        if (split[i].Substring(split[i].LastIndexOf("$") + 1, 2) == "01")
                        {
                            arma[2] = parConst.ToString("0.000", gci);
                        }
                    }
                    //note: this will pick up multiplicative - but doesn't matter b/c of the if statement  & seasons
                    else if ((freq == 12 && split[i].IndexOf("Seasonal$12") > -1) || (freq == 4 && split[i].IndexOf("Seasonal$04") > -1))
                    {
                        seasSum += parConst;
                    }
                }
                if (nonseasSum != 0)
                {
                    arma[3] = nonseasSum.ToString("0.000", gci);
                }
                if (seasSum != 0)
                {
                    arma[5] = seasSum.ToString("0.000", gci);
                }
            }
            string cmphCombine = "";
            string cmphList = (udg["aocrit"] == null) ? "--" : udg["aocrit"].Trim();
            string aster = "";
            if (cmphList.IndexOf("*") > -1)
            {
                cmphList = cmphList.Replace("*", "");
                aster = "*";
            }
            if (cmphList.Trim().IndexOf(" -") > -1)
            {
                cmphList = cmphList.Replace("-", "");
                aster = "*";
            }
            if (!cmphList.Equals("--"))
            {
                try
                {
                    double val = double.Parse(cmphList, gci);
                    cmphList = val.ToString("0.00");
                }
                catch
                {
                    cmphList = "--";
                }
            }
            cmphCombine = cmphList + aster + "/";

            cmphList = (udg["lscrit"] == null) ? "--" : udg["lscrit"].Trim();
            aster = "";
            if (cmphList.IndexOf("*") > -1)
            {
                cmphList = cmphList.Replace("*", "");
                aster = "*";
            }
            if (cmphList.Trim().IndexOf(" -") > -1)
            {
                cmphList = cmphList.Replace("-", "");
                aster = "*";
            }
            if (!cmphList.Equals("--"))
            {
                try
                {
                    double val = double.Parse(cmphList, gci);
                    cmphList = val.ToString("0.00");
                }
                catch
                {
                    cmphList = "--";
                }
            }
            cmphCombine = cmphCombine + cmphList + aster + "/";

            cmphList = (udg["tccrit"] == null) ? "--" : udg["tccrit"].Trim();
            aster = "";
            if (cmphList.IndexOf("*") > -1)
            {
                cmphList = cmphList.Replace("*", "");
                aster = "*";
            }
            if (cmphList.Trim().IndexOf(" -") > -1)
            {
                cmphList = cmphList.Replace("-", "");
                aster = "*";
            }
            if (!cmphList.Equals("--"))
            {
                try
                {
                    double val = double.Parse(cmphList, gci);
                    cmphList = val.ToString("0.00");
                }
                catch
                {
                    cmphList = "--";
                }
            }
            cmphCombine = cmphCombine + cmphList + aster;

            // "outlier.total" goes to column 27 and "autoout" to column 28, each through
            // int.Parse, so non-numeric text throws when the row is filled.
            string tdMod = (udg["outlier.total"] == null) ? "" : udg["outlier.total"].Trim();
            string ssMod = (udg["autoout"] == null) ? "" : udg["autoout"].Trim();
            // alreadyAdded is set when x11 regression identified outliers; they are listed below,
            // and column 28 keeps the plain automatic count.
            string alreadyAdded = "";
            if (udg["Automatically Identified Outliers"] != null)
            {
                alreadyAdded = udg["Automatically Identified Outliers"].Trim();
                string[] autooutSplit = alreadyAdded.Split(',');
                alreadyAdded = " + " + autooutSplit.Length.ToString() + " x11reg outliers";
            }

            //for the actual outliers
            string outliersExtra = "";
            string outliersStringExtra = "";
            // Each comma-separated "Outlier" entry contributes its name before ":" and a bracketed
            // t-value from its last token with two decimals and a trailing space, for example
            // "[t3.45] ". Entries marked "(fixed)" get "[]" instead. An entry without a colon, or
            // with an unreadable value, throws. The result goes to column 80.
            string tempStr = (udg["Outlier"] == null) ? "" : udg["Outlier"].Trim();
            if (tempStr != "")
            {
                string[] outliers = tempStr.Split(',');
                for (int i = 0; i < outliers.Length; i++)
                {
                    tempStr = outliers[i].Trim();
                    if (tempStr.IndexOf("(fixed)") > -1)
                    {
                        outliersExtra = outliersExtra + outliers[i].Trim().Substring(0, outliers[i].IndexOf(":")) + "[]";
                    }
                    else
                    {
                        tempStr = tempStr.Substring(tempStr.LastIndexOf(" ") + 1);
                        double check = double.Parse(tempStr, gci);
                        tempStr = check.ToString("##0.00");
                        outliersExtra = outliersExtra + outliers[i].Trim().Substring(0, outliers[i].IndexOf(":")) + "[t" + tempStr + "] ";
                    }
                }
            }
            // ssMod holds the plain count of automatic outliers, which column 28 takes as a number.
            if (ssMod != "" && int.Parse(ssMod) > 0)
            {
                // Automatically found outliers are listed only when the automatic count is
                // positive, using the same name and t-value format, and they go to column 81.
                tempStr = udg["AutoOutlier"] == null ? "" : udg["AutoOutlier"].Trim();
                if (tempStr != "")
                {
                    string[] autooutSplit = tempStr.Split(',');
                    for (int i = 0; i < autooutSplit.Length; i++)
                    {
                        tempStr = autooutSplit[i].Trim();
                        tempStr = tempStr.Substring(tempStr.LastIndexOf(" ") + 1);
                        double check = double.Parse(tempStr, gci);
                        tempStr = check.ToString("##0.00");
                        outliersStringExtra = outliersStringExtra + autooutSplit[i].Trim().Substring(0, autooutSplit[i].Trim().IndexOf(":")) + "[t" + tempStr + "] ";
                    }
                }
            }
            // Outliers found by the x11 regression are appended inside "x11regression[...]" in
            // column 81, each as its name plus "[t", the value and " ] ".
            if (alreadyAdded != "")
            {
                string[] autooutSplit = udg["Automatically Identified Outliers"].Trim().Split(',');
                outliersStringExtra += "x11regression[";
                for (int i = 0; i < autooutSplit.Length; i++)
                {
                    tempStr = autooutSplit[i].Trim();
                    tempStr = tempStr.Substring(tempStr.LastIndexOf(" ") + 1);
                    double check = double.Parse(tempStr, gci);
                    tempStr = check.ToString("##0.00");
                    outliersStringExtra = outliersStringExtra + autooutSplit[i].Trim().Substring(0, autooutSplit[i].IndexOf(":")) + "[t" + tempStr.Trim() + " ] ";
                }
                outliersStringExtra += "]";
            }

            string statRes = "";
            // statRes takes the first verdict found. A skewness ending in "-" or "+" gives for
            // example "skewed +". Otherwise an "a" value ending in "*" gives "failed (a)".
            // Otherwise a kurtosis ending in "*" gives "failed (k)", and any other kurtosis gives
            // "ok". With nothing usable it is "?". An "a" value without "*" is reset to empty, so
            // kurtosis is still checked. The result goes to column 83.
            string sr = (udg["skewness"] == null) ? "" : udg["skewness"];
            if (sr != "")
            {
                sr = sr.Trim();
                if (sr.EndsWith("-") || sr.EndsWith("+"))
                {
                    statRes = "skewed " + sr.Substring(sr.Length - 1);
                }
            }

            if (statRes == "")
            {
                statRes = (udg["a"] == null) ? "" : udg["a"];
                statRes = statRes.Trim();
                if (statRes != "")
                {
                    if (statRes.EndsWith("*"))
                    {
                        statRes = "failed (a)";
                    }
                    else
                    {
                        statRes = "";
                    }
                }
            }

            if (statRes == "")
            {
                statRes = (udg["kurtosis"] == null) ? "" : udg["kurtosis"];
                statRes = statRes.Trim();
                if (statRes != "")
                {
                    if (statRes.EndsWith("*"))
                    {
                        statRes = "failed (k)";
                    }
                    else
                    {
                        statRes = "ok";
                    }
                }
            }

            if (statRes == "")
            {
                statRes = "?";
            }

            // Fourteen statistics are each reduced to their last token with three decimals, so
            // "... 1.23456" gives "1.235". They are stored in this order in columns 98 to 111. A
            // null or blank key gives empty text, and an unreadable token throws.
            string[] diagAdds = { "qsrsd", "qssrsd", "qsori", "qssori", "qsorievadj", "qssorievadj", "qssadj", "qsssadj", "qssadjevadj",
                                   "qsssadjevadj", "qsirr", "qssirr", "qsirrevadj", "qssirrevadj" };
            for (int i = 0; i < 14; i++)
            {
                string temp = (udg[diagAdds[i]] == null) ? "" : udg[diagAdds[i]].Trim();
                if (temp.Equals(""))
                {
                    diagAdds[i] = "";
                }
                else
                {
                    temp = temp.Substring(temp.LastIndexOf(" ") + 1);
                    double check = double.Parse(temp, gci);
                    diagAdds[i] = check.ToString("0.000");
                }
            }

            string[] ssfFCasts = { "", "" };

            // The "rvfcstlag" and "meanssfe" tokens are paired by position. Lag 1 fills
            // ssfFCasts[0] (column 114), and a lag equal to freq fills ssfFCasts[1] (column 115).
            // Each value keeps its first six characters plus everything from "E", so
            // "1.23456789E-02" gives "1.2345E-02". Any exception, such as a shorter meanssfe list
            // or a value without "E", is swallowed and leaves that slot empty.
            string forecolab = (udg["rvfcstlag"] == null) ? "" : udg["rvfcstlag"].Trim();
            while (forecolab.IndexOf("  ") > -1)
            {
                forecolab = forecolab.Replace("  ", " ");
            }
            string[] forecolabsplit = forecolab.Split(' ');
            string meanssfe = (udg["meanssfe"] == null) ? "" : udg["meanssfe"].Trim();
            while (meanssfe.IndexOf("  ") > -1)
            {
                meanssfe = meanssfe.Replace("  ", " ");
            }
            string[] meanssplit = meanssfe.Split(' ');

            for (int i = 0; i < forecolabsplit.Length; i++)
            {
                if (forecolabsplit[i].Length > 0)
                {
                    try
                    {
                        int check = int.Parse(forecolabsplit[i], gci);
                        if (check == 1)
                        {
                            ssfFCasts[0] = meanssplit[i].Substring(0, 6) + meanssplit[i].Substring(meanssplit[i].IndexOf("E"));
                        }
                        else if (check == freq)
                        {
                            ssfFCasts[1] = meanssplit[i].Substring(0, 6) + meanssplit[i].Substring(meanssplit[i].IndexOf("E"));
                        }
                    }
                    catch
                    { }
                }
            }

            //actually add the row with the diagnostics to the dataset
            DataRow row = dtDiag.NewRow();
            // From here on, columns are filled by fixed index. The indices must match the column
            // layout of dtDiag, and each value must be convertible to its column's type; freq, for
            // example, goes in as an int.
            row[0] = longName;
            row[1] = ((udg["srsnam"] == null) ? "" : udg["srsnam"].Trim());
            row[2] = freq;
            row[3] = trans[0];
            row[4] = spans[0];
            row[5] = ssSum;
            row[6] = sfSum;
            row[7] = spcs[0];
            row[8] = spcs[1];
            row[9] = spcs[2];
            row[10] = spcs[3];
            row[11] = spans[1];
            // The conditional covers both the Trim and the examine suffix, so a null "arimamdl"
            // gives empty text with no "**" or "**p" mark.
            row[12] = (udg["arimamdl"] == null) ? "" : udg["arimamdl"].Trim() + examine;

            // "aicc" goes to column 13 and "bic" to column 125, both as floats parsed with gci. A
            // blank value leaves its column unset.
            string tempValDiag = (udg["aicc"] == null) ? "" : udg["aicc"].Trim();
            if (!tempValDiag.Equals(""))
            {
                float temp = float.Parse(tempValDiag, gci);
                row[13] = temp;
            }

            tempValDiag = (udg["bic"] == null) ? "" : udg["bic"].Trim();
            if (!tempValDiag.Equals(""))
            {
                float temp = float.Parse(tempValDiag, gci);
                row[125] = temp;
            }

            row[14] = varVals[0].Trim();
            if (nlbq != "")
            {
                row[15] = int.Parse(nlbq);
            }
            tempValDiag = (udg["tol"] == null) ? "" : udg["tol"].Trim();
            if (!tempValDiag.Equals(""))
            {
                row[16] = double.Parse(tempValDiag, gci);
            }
            tempValDiag = (udg["maxiter"] == null) ? "" : udg["maxiter"].Trim();
            if (!tempValDiag.Equals(""))
            {
                row[17] = int.Parse(tempValDiag);
            }
            tempValDiag = (udg["niter"] == null) ? "" : udg["niter"].Trim();
            if (!tempValDiag.Equals(""))
            {
                // niter gets "t" when column 16 does not read "1E-05" and "m" when column 17 does
                // not read "1500". A tol or maxiter column left unset holds DBNull, whose ToString
                // is empty, so the mark is added. Example: niter "12" with both columns unset
                // gives "12tm" in column 18.
                if (row[16].ToString().Trim() != "1E-05")
                {
                    tempValDiag = tempValDiag + "t";
                }
                if (row[17].ToString() != "1500")
                {
                    tempValDiag = tempValDiag + "m";
                }
                row[18] = tempValDiag;
            }
            tempValDiag = (udg["nfcst"] == null) ? "" : udg["nfcst"].Trim();
            if (!tempValDiag.Equals(""))
            {
                row[19] = int.Parse(tempValDiag);
            }
            row[20] = (udg["aape.mode"] == null) ? "" : udg["aape.mode"].Trim();
            // "aape.0" is reformatted with four decimals. Unreadable text becomes empty, and
            // column 21 is then left unset.
            tempValDiag = (udg["aape.0"] == null) ? "" : udg["aape.0"].Trim();
            if (!tempValDiag.Equals(""))
            {
                try
                {
                    double temp = double.Parse(tempValDiag, gci);
                    tempValDiag = temp.ToString("0.0000");
                }
                catch
                {
                    tempValDiag = "";
                }
            }
            if (!tempValDiag.Equals(""))
            {
                row[21] = tempValDiag;
            }
            row[22] = spans[2];
            if (!tdMod.Equals(""))
            {
                row[27] = int.Parse(tdMod);
            }
            if (!ssMod.Equals(""))
            {
                row[28] = int.Parse(ssMod);
            }

            row[29] = spans[3];
            // The r01 and r02 values go to columns 30 and 31 as floats parsed with gci, and blank
            // values leave them unset.
            tempValDiag = (udg["r01.lag00.aar.all"] == null) ? "" : udg["r01.lag00.aar.all"].Trim();
            if (!tempValDiag.Equals(""))
            {
                row[30] = float.Parse(tempValDiag, gci);
            }

            tempValDiag = (udg["r02.lag00.aar.all"] == null) ? "" : udg["r02.lag00.aar.all"].Trim();
            if (!tempValDiag.Equals(""))
            {
                row[31] = float.Parse(tempValDiag, gci);
            }
            // Spectrum slots 0 and 1 go to columns 32 and 82 through int.Parse with no provider,
            // only when they are non-blank.
            if (!spectrumVals[0].Trim().Equals(""))
            {
                row[32] = int.Parse(spectrumVals[0]);
            }
            row[33] = sscutVals[0];
            // Column 34 takes slot 3 of hinge a and column 35 takes slot 2 of s2.a. The same
            // pairing repeats for b, c and d in columns 37 to 44.
            if (!s3aVals[3].Trim().Equals(""))
            {
                row[34] = float.Parse(s3aVals[3], gci);
            }
            if (!s2aVals[2].Trim().Equals(""))
            {
                row[35] = float.Parse(s2aVals[2], gci);
            }
            row[36] = sscutVals[1];
            if (!s3bVals[3].Trim().Equals(""))
            {
                row[37] = float.Parse(s3bVals[3], gci);
            }
            if (!s2bVals[2].Trim().Equals(""))
            {
                row[38] = float.Parse(s2bVals[2], gci);
            }
            row[39] = sscutVals[2];
            if (!s3cVals[3].Trim().Equals(""))
            {
                row[40] = float.Parse(s3cVals[3], gci);
            }
            if (!s2cVals[2].Trim().Equals(""))
            {
                row[41] = float.Parse(s2cVals[2], gci);
            }
            row[42] = sscutVals[3];
            if (!s3dVals[3].Trim().Equals(""))
            {
                row[43] = float.Parse(s3dVals[3], gci);
            }
            if (!s2dVals[2].Trim().Equals(""))
            {
                row[44] = float.Parse(s2dVals[2], gci);
            }
            // "f3.m01" to "f3.m11", "f3.q" and "f3.qm2" go to columns 45 to 57 as trimmed text.
            row[45] = (udg["f3.m01"] == null) ? "" : udg["f3.m01"].Trim();
            row[46] = (udg["f3.m02"] == null) ? "" : udg["f3.m02"].Trim();
            row[47] = (udg["f3.m03"] == null) ? "" : udg["f3.m03"].Trim();
            row[48] = (udg["f3.m04"] == null) ? "" : udg["f3.m04"].Trim();
            row[49] = (udg["f3.m05"] == null) ? "" : udg["f3.m05"].Trim();
            row[50] = (udg["f3.m06"] == null) ? "" : udg["f3.m06"].Trim();
            row[51] = (udg["f3.m07"] == null) ? "" : udg["f3.m07"].Trim();
            row[52] = (udg["f3.m08"] == null) ? "" : udg["f3.m08"].Trim();
            row[53] = (udg["f3.m09"] == null) ? "" : udg["f3.m09"].Trim();
            row[54] = (udg["f3.m10"] == null) ? "" : udg["f3.m10"].Trim();
            row[55] = (udg["f3.m11"] == null) ? "" : udg["f3.m11"].Trim();
            row[56] = (udg["f3.q"] == null) ? "" : udg["f3.q"].Trim();
            row[57] = (udg["f3.qm2"] == null) ? "" : udg["f3.qm2"].Trim();
            // Column 58 is set only when the first fsd token is non-blank once "*" characters are
            // ignored.
            if (!fsdVals[0].Trim().Replace("*", "").Equals(""))
            {
                row[58] = double.Parse(fsdVals[0], gci);
            }
            row[59] = fsdVals[1];
            row[60] = siglim;
            row[61] = sma;

            row[62] = regressors;
            row[63] = tdExtra;
            row[64] = easterExtra;
            row[65] = seasonalExtra;
            row[66] = constExtra;
            row[67] = lbqS;
            row[68] = nlbqLabelText;
            row[69] = nsigacf;
            row[70] = acfextra;
            row[71] = nsigpacf;
            row[72] = pacfextra;
            // The six arma slots are parsed back to floats for columns 73 to 78, and empty slots
            // leave their columns unset.
            for (int i = 0; i < 6; i++)
            {
                if (!arma[i].Trim().Equals(""))
                {
                    row[73 + i] = float.Parse(arma[i].Trim(), gci);
                }
            }
            row[79] = transform;
            row[80] = outliersExtra;
            row[81] = outliersStringExtra;
            if (!spectrumVals[1].Trim().Equals(""))
            {
                row[82] = int.Parse(spectrumVals[1]);
            }
            row[83] = statRes;
            row[84] = userdefExtra;

            row[85] = sscutVals[4];

            // Column 86 takes slot 4 of the e hinge, not slot 3 as used for a to d.
            if (!s3eVals[4].Trim().Equals(""))
            {
                row[86] = float.Parse(s3eVals[4], gci);
            }
            if (!s2eVals[2].Trim().Equals(""))
            {
                row[87] = float.Parse(s2eVals[2], gci);
            }
            // The file name goes to column 88, and the trend filter text to column 89. "f2.is",
            // "f2.ic" and "f2.mcd" then fill columns 90 to 92 when they are non-blank.
            row[88] = (udg["filename"] == null ? "" : udg["filename"].Trim());
            row[89] = tma;
            tempValDiag = (udg["f2.is"] == null) ? "" : udg["f2.is"].Trim();
            if (!tempValDiag.Equals(""))
            {
                row[90] = float.Parse(tempValDiag, gci);
            }
            tempValDiag = (udg["f2.ic"] == null) ? "" : udg["f2.ic"].Trim();
            if (!tempValDiag.Equals(""))
            {
                row[91] = float.Parse(tempValDiag, gci);
            }
            tempValDiag = (udg["f2.mcd"] == null) ? "" : udg["f2.mcd"].Trim();
            if (!tempValDiag.Equals(""))
            {
                row[92] = int.Parse(tempValDiag);
            }
            // The nbpq count is parsed for column 94 only when it is non-blank.
            if (nbpq != "")
            {
                row[94] = int.Parse(nbpq);
            }
            row[95] = bpq;
            row[96] = bpqExtra;
            row[97] = cmphCombine;
            for (int i = 0; i < 14; i++)
            {
                row[98 + i] = diagAdds[i];
            }
            row[112] = d11f; //112
            row[113] = d11f3y;
            row[114] = ssfFCasts[0];
            row[115] = ssfFCasts[1]; //115
            row[116] = tukey[0]; //116
            row[117] = tukey[1]; //117
            row[118] = tukey[2]; //118
            row[119] = tukey[3]; //119
            //adding date and time
            string tempDate = (udg["date"] == null) ? "" : udg["date"].Trim();
            // Dates longer than eight characters are rebuilt as year-month-day. The first three
            // characters, in any case, give the month from English abbreviations, and characters 4
            // and 5 give the day, zero-padded when it has one digit. Everything from index 8 is
            // the year. An unrecognised month leaves the middle part empty. Shorter text is kept
            // as read, and column 120 joins the date with the "time" value.
            if (tempDate.Length > 8)
            {
                string tempDateval = "";
                string month = tempDate.Substring(0, 3).ToLower();
                if (month.Equals("jan"))
                {
                    tempDateval = "01";
                }
                else if (month.Equals("feb"))
                {
                    tempDateval = "02";
                }
                else if (month.Equals("mar"))
                {
                    tempDateval = "03";
                }
                else if (month.Equals("apr"))
                {
                    tempDateval = "04";
                }
                else if (month.Equals("may"))
                {
                    tempDateval = "05";
                }
                else if (month.Equals("jun"))
                {
                    tempDateval = "06";
                }
                else if (month.Equals("jul"))
                {
                    tempDateval = "07";
                }
                else if (month.Equals("aug"))
                {
                    tempDateval = "08";
                }
                else if (month.Equals("sep"))
                {
                    tempDateval = "09";
                }
                else if (month.Equals("oct"))
                {
                    tempDateval = "10";
                }
                else if (month.Equals("nov"))
                {
                    tempDateval = "11";
                }
                else if (month.Equals("dec"))
                {
                    tempDateval = "12";
                }
                string year = tempDate.Substring(8);
                string day = tempDate.Substring(4, 2).Trim();
                if (day.Length == 1)
                {
                    day = "0" + day;
                }
                tempDate = year + "-" + tempDateval + "-" + day;
            }

            string tempTime = (udg["time"] == null) ? "" : udg["time"].Trim();
            row[120] = tempDate + " " + tempTime;
            row[121] = seatsadj;
            row[122] = seatsmdl;
            //version and build
            string verenstring = (udg["version"] == null) ? "" : udg["version"].Trim();
            string buildstring = (udg["build"] == null) ? "" : udg["build"].Trim();
            // Column 123 combines the version and build text as "Ver x Build y"; null keys leave
            // blanks after each label.
            row[123] = "Ver " + verenstring + " Build " + buildstring;
            dtDiag.Rows.Add(row);

            // Setting this after Rows.Add still updates the table, because the row now belongs to
            // dtDiag. substrat is "N/A", "SEATS", "SEATS trend" or an "X-11" label.
            row[124] = substrat;

            //indirect series
            if (udg["indirect"] != null)
            {  //adding 2nd row as necessary
                // The indirect row reuses the locals above. fsd, d11f, spectral, Tukey and hinge
                // values are reread from indirect keys or cleared, while spans, freq, siglevel,
                // longName, tempDate and tempTime are kept. fsdVals is reset to two null slots, so
                // a blank "if2.fsd8" leaves slot 1 null and columns 58 and 59 are skipped for this
                // row.
                fsd = "";
                fsdVals = new string[2];
                fsd = (udg["if2.fsd8"] == null) ? "" : udg["if2.fsd8"];
                if (fsd != "")
                {
                    while (fsd.IndexOf("  ") > -1)
                    {
                        fsd = fsd.Replace("  ", " ");
                    }

                    fsd = fsd.Trim();
                    fsdVals = fsd.Split(' ');
                    // This row divides by 100 too but keeps four decimals, so 45.6 becomes
                    // "0.4560". A failed parse is swallowed, and slot 1 then keeps the raw token.
                    try
                    {
                        float fsdCheck = float.Parse(fsdVals[1], gci);
                        fsdCheck = fsdCheck / 100;
                        fsdVals[1] = fsdCheck.ToString("0.0000");
                    }
                    catch
                    {
                    }
                }

                d11f = "";
                d11f = (udg["id11.f"] == null) ? "" : udg["id11.f"].Trim();
                if (d11f != "")
                {
                    // Only the text before the first comma is used. Its last token is then divided
                    // by 100 and shown with three decimals, and this parse has no try block around
                    // it.
                    if (d11f.IndexOf(",") > -1)
                    {
                        d11f = d11f.Substring(0, d11f.IndexOf(","));
                    }
                    d11f = d11f.Substring(d11f.LastIndexOf(" ") + 1);
                    float d11fCheck = float.Parse(d11f, gci);
                    d11fCheck = d11fCheck / 100;
                    d11f = d11fCheck.ToString("0.000");
                }

                d11f3y = "";
                d11f3y = (udg["id11.3y.f"] == null) ? "" : udg["id11.3y.f"].Trim();
                if (d11f3y != "")
                {
                    try
                    {
                        d11f3y = d11f3y.Substring(d11f3y.LastIndexOf(" ") + 1);
                        float d11f3yCheck = float.Parse(d11f3y, gci);
                        d11f3yCheck = d11f3yCheck / 100;
                        d11f3y = d11f3yCheck.ToString("0.000");
                    }
                    catch
                    {
                    }
                }

                // The indirect spectral summary covers "spcindsa" and "spcindirr" for every
                // frequency. There is no frequency-12 check and no keyset limit on the maxima.
                // Labels drop "spcind", giving for example "sa [3.1] " and "irr [2.4] " for
                // columns 5 and 6, and spcs feeds columns 7 and 8.
                spcKeysets = new string[] { "spcindsa", "spcindirr" };
                spcs = new string[] { "", "" };

                ssSum = "";
                sfSum = "";

                for (int i = 0; i < 2; i++)
                {                                         //this determines which column this is for (0-1) - above
                    float ssMax = 0;
                    float sfMax = 0;
                    for (int j = 1; j < 6; j++)
                    {     //this specifies which number s0-s5

                        string requestKey = spcKeysets[i] + ".s" + j.ToString();
                        string spcStr = (udg[requestKey] == null) ? "" : udg[requestKey];
                        string[] tempspc = { "", "", "" };
                        if (spcStr != "")
                        {
                            while (spcStr.IndexOf("  ") > -1)
                            {
                                spcStr = spcStr.Replace("  ", " ").TrimStart();
                            }
                            tempspc = spcStr.TrimStart().Replace("\r", "").Split(' ');
                            if (!tempspc[0].Equals("nopeak"))
                            {
                                float val = float.Parse(tempspc[0], gci);
                                if (tempspc.Length > 1 && tempspc[1] == "+" && val >= siglevel)
                                {
                                    spcs[i] = spcs[i] + " s" + j.ToString();
                                }
                                else if (j < 5 && val > ssMax)
                                {
                                    ssMax = val;
                                }
                            }
                        }
                    }
                    if (ssMax > 0)
                    {
                        ssSum = ssSum + spcKeysets[i].Replace("spcind", "") + " [" + ssMax.ToString() + "] ";
                    }

                    for (int j = 1; j < 3; j++)
                    {
                        string requestKey = spcKeysets[i] + ".t" + j.ToString();
                        string spcStr = (udg[requestKey] == null) ? "" : udg[requestKey];
                        string[] tempspc = { "", "", "" };
                        if (spcStr != "")
                        {
                            while (spcStr.IndexOf("  ") > -1)
                            {
                                spcStr = spcStr.Replace("  ", " ").TrimStart();
                            }
                            tempspc = spcStr.TrimStart().Replace("\r", "").Split(' ');
                            if (!tempspc[0].Equals("nopeak"))
                            {
                                float val = float.Parse(tempspc[0], gci);
                                if (tempspc.Length > 1 && tempspc[1] == "+" && val >= siglevel)
                                {
                                    spcs[i] = spcs[i] + " t" + j.ToString();
                                }
                                else if (j == 1 && val > sfMax)
                                {
                                    sfMax = val;
                                }
                            }
                        }
                    }
                    if (sfMax > 0)
                    {
                        sfSum = sfSum + spcKeysets[i].Replace("spcind", "") + " [" + sfMax.ToString() + "] ";
                    }
                }

                // Tukey results for the two indirect keysets use the same thresholds as the main
                // row and go to columns 117 and 118. Columns 116 and 119 are not assigned for this
                // row.
                tukey = new string[] { "", "" };
                spcKeysets = new string[] { "spcindsa", "spcindirr" };
                for (int i = 0; i < 2; i++)
                {
                    string pv990 = "";
                    string pv990str = "";
                    for (int j = 1; j < 6; j++)
                    {
                        string requestKey = spcKeysets[i] + ".tukey.s" + j.ToString();
                        string tukeyStr = (udg[requestKey] == null) ? "" : udg[requestKey];
                        try
                        {
                            double tukeyd = double.Parse(tukeyStr, gci);
                            if (tukeyd > .99)
                            {
                                pv990str = pv990str + "s" + j.ToString() + " ";
                            }
                            else if (tukeyd > .90)
                            {
                                pv990 = pv990 + "s" + j.ToString() + " ";
                            }
                        }
                        catch
                        {
                            // do nothing    - empty string probably caused failure
                        }
                    }
                    if (!pv990str.Equals(""))
                    {
                        tukey[i] = "(p>.99)[" + pv990str.Trim() + "] ";
                    }
                    if (!pv990.Equals(""))
                    {
                        tukey[i] = tukey[i] + "(p>.90)[" + pv990.Trim() + "]";
                    }
                }

                // When "indsspans" is "yes", hinge and s2 values are reread from the indirect keys
                // (ai, ci, di and ei for hinges, ai to ei for s2). Hinge b has no indirect key, so
                // its values and sscut slot 1 are cleared. Otherwise the slots read by the
                // indirect row are cleared, so the main row's values are not repeated.
                // spectrumVals is kept in the first case and cleared in the second.
                if ((udg["indsspans"] == null ? "" : udg["indsspans"].Trim()) == "yes")
                {
                    s3a = "";
                    s3aVals = new string[] { "", "", "", "", "" };
                    s3a = (udg["s3.ai.hinge"] == null) ? "" : udg["s3.ai.hinge"].Trim().Replace("*", "");
                    if (s3a != "")
                    {
                        while (s3a.IndexOf("  ") > -1)
                        {
                            s3a = s3a.Replace("  ", " ").TrimStart();
                        }
                        var tempS3a = s3a.Split(' ');
                        for (int i = 0; i < Math.Min(5, tempS3a.Length); i++)
                        {
                            s3aVals[i] = tempS3a[i];
                        }
                    }
                    else
                    {
                        sscutVals[0] = "";
                    }
                    s3b = "";
                    s3bVals = new string[] { "", "", "", "", "" };
                    sscutVals[1] = "";
                    s3c = "";
                    s3cVals = new string[] { "", "", "", "", "" };
                    s3c = (udg["s3.ci.hinge"] == null) ? "" : udg["s3.ci.hinge"].Trim().Replace("*", "");
                    if (s3c != "")
                    {
                        while (s3c.IndexOf("  ") > -1)
                        {
                            s3c = s3c.Replace("  ", " ").Trim();
                        }
                        var tempS3c = s3c.Split(' ');
                        for (int i = 0; i < Math.Min(5, tempS3c.Length); i++)
                        {
                            s3cVals[i] = tempS3c[i];
                        }
                    }
                    else
                    {
                        sscutVals[2] = "";
                    }
                    s3d = "";
                    s3dVals = new string[] { "", "", "", "", "" };
                    s3d = (udg["s3.di.hinge"] == null) ? "" : udg["s3.di.hinge"].Trim().Replace("*", "");
                    if (s3d != "")
                    {
                        while (s3d.IndexOf("  ") > -1)
                        {
                            s3d = s3d.Replace("  ", " ").Trim();
                        }
                        var tempS3d = s3d.Split(' ');
                        for (int i = 0; i < Math.Min(5, tempS3d.Length); i++)
                        {
                            s3dVals[i] = tempS3d[i];
                        }
                    }
                    else
                    {
                        sscutVals[3] = "";
                    }
                    s3e = "";
                    s3eVals = new string[] { "", "", "", "", "" };
                    s3e = (udg["s3.ei.hinge"] == null) ? "" : udg["s3.ei.hinge"].Trim().Replace("*", "");
                    if (s3e != "")
                    {
                        while (s3e.IndexOf("  ") > -1)
                        {
                            s3e = s3e.Trim().Replace("  ", " ");
                        }
                        var tempS3e = s3e.Split(' ');
                        for (int i = 0; i < Math.Min(5, tempS3e.Length); i++)
                        {
                            s3eVals[i] = tempS3e[i];
                        }
                    }
                    else
                    {
                        sscutVals[4] = "";
                    }
                    s2a = "";
                    s2aVals = new string[] { "", "", "" };
                    s2a = (udg["s2.ai.per"] == null) ? "" : udg["s2.ai.per"].Trim();
                    if (s2a != "")
                    {
                        while (s2a.IndexOf("  ") > -1)
                        {
                            s2a = s2a.Replace("  ", " ");
                        }
                        s2aVals = s2a.Split(' ');
                    }
                    s2b = "";
                    s2bVals = new string[] { "", "", "" };
                    s2b = (udg["s2.bi.per"] == null) ? "" : udg["s2.bi.per"].Trim();
                    if (s2b != "")
                    {
                        while (s2b.IndexOf("  ") > -1)
                        {
                            s2b = s2b.Replace("  ", " ");
                        }
                        s2bVals = s2b.Split(' ');
                    }
                    s2c = "";
                    s2cVals = new string[] { "", "", "" };
                    s2c = (udg["s2.ci.per"] == null) ? "" : udg["s2.ci.per"].Trim();
                    if (s2c != "")
                    {
                        while (s2c.IndexOf("  ") > -1)
                        {
                            s2c = s2c.Replace("  ", " ");
                        }
                        s2cVals = s2c.Split(' ');
                    }
                    s2d = "";
                    s2dVals = new string[] { "", "", "" };
                    s2d = (udg["s2.di.per"] == null) ? "" : udg["s2.di.per"].Trim();
                    if (s2d != "")
                    {
                        while (s2d.IndexOf("  ") > -1)
                        {
                            s2d = s2d.Replace("  ", " ");
                        }
                        s2dVals = s2d.Split(' ');
                    }
                    s2e = "";
                    s2eVals = new string[] { "", "", "" };
                    s2e = (udg["s2.ei.per"] == null) ? "" : udg["s2.ei.per"].Trim();
                    if (s2e != "")
                    {
                        while (s2e.IndexOf("  ") > -1)
                        {
                            s2e = s2e.Replace("  ", " ");
                        }
                        s2eVals = s2e.Split(' ');
                    }
                }
                else
                {
                    // These are exactly the slots the indirect row reads, so clearing them leaves
                    // columns 32 to 44, 82 and 85 to 87 blank or unset for that row.
                    spectrumVals[1] = "";
                    spectrumVals[0] = "";
                    sscutVals[0] = "";
                    s3aVals[3] = "";
                    s3aVals[4] = "";
                    s2aVals[2] = "";
                    sscutVals[1] = "";
                    s3bVals[4] = "";
                    s2bVals[2] = "";
                    sscutVals[2] = "";
                    s3cVals[3] = "";
                    s2cVals[2] = "";
                    sscutVals[3] = "";
                    s3dVals[3] = "";
                    s2dVals[2] = "";
                    s2eVals[2] = "";
                    s3eVals[4] = "";
                    sscutVals[4] = "";
                }

                // Without an "r03" result, the revision span is blanked for column 29 and column
                // 30 is left unset.
                if (udg["r03.lag00.aar.all"] == null)
                {
                    spans[3] = "";
                }
                // Eight indirect statistics, each reduced to its last token with three decimals,
                // fill columns 104 to 111 of the indirect row. An unreadable token throws.
                string[] diagIAdds = { "qsindsadj", "qssindsadj", "qsindsadjevadj", "qssindsadjevadj", "qsindirr", "qssindirr",
											"qsindirrevadj", "qssindirrevadj" };
                for (int i = 0; i < 8; i++)
                {
                    string temp = (udg[diagIAdds[i]] == null) ? "" : udg[diagIAdds[i]].Trim();
                    if (temp.Equals(""))
                    {
                        diagIAdds[i] = "";
                    }
                    else
                    {
                        temp = temp.Substring(temp.LastIndexOf(" ") + 1);
                        double check = double.Parse(temp, gci);
                        diagIAdds[i] = check.ToString("0.000");
                    }
                }

                DataRow iRow = dtDiag.NewRow();
                iRow[120] = tempDate + " " + tempTime;
                iRow[0] = longName;
                // The conditional covers both the Trim and the "(ind)" suffix, so the suffix
                // appears only when "srsnam" is non-null. Column 3 is fixed to "indirect".
                iRow[1] = ((udg["srsnam"] == null) ? "" : udg["srsnam"].Trim() + "(ind)");
                iRow[2] = freq;
                iRow[3] = "indirect";
                iRow[4] = spans[0];
                iRow[5] = ssSum;
                iRow[6] = sfSum;
                iRow[7] = spcs[0];
                iRow[8] = spcs[1];

                iRow[29] = spans[3];
                tempValDiag = (udg["r03.lag00.aar.all"] == null) ? "" : udg["r03.lag00.aar.all"].Trim();
                if (!tempValDiag.Equals(""))
                {
                    iRow[30] = float.Parse(tempValDiag, gci);
                }

                if (!spectrumVals[0].Trim().Equals(""))
                {
                    iRow[32] = int.Parse(spectrumVals[0]);
                }
                iRow[33] = sscutVals[0];
                if (!s3aVals[3].Trim().Equals(""))
                {
                    iRow[34] = float.Parse(s3aVals[3], gci);
                }
                if (!s2aVals[2].Trim().Equals(""))
                {
                    iRow[35] = float.Parse(s2aVals[2], gci);
                }
                iRow[36] = sscutVals[1];
                if (!s3bVals[4].Trim().Equals(""))
                {
                    iRow[37] = float.Parse(s3bVals[4], gci);
                }
                if (!s2bVals[2].Trim().Equals(""))
                {
                    iRow[38] = float.Parse(s2bVals[2], gci);
                }
                iRow[39] = sscutVals[2];
                if (!s3cVals[3].Trim().Equals(""))
                {
                    iRow[40] = float.Parse(s3cVals[3], gci);
                }
                if (!s2cVals[2].Trim().Equals(""))
                {
                    iRow[41] = float.Parse(s2cVals[2], gci);
                }
                iRow[42] = sscutVals[3];
                if (!s3dVals[3].Trim().Equals(""))
                {
                    iRow[43] = float.Parse(s3dVals[3], gci);
                }
                if (!s2dVals[2].Trim().Equals(""))
                {
                    iRow[44] = float.Parse(s2dVals[2], gci);
                }
                iRow[45] = (udg["if3.m01"] == null) ? "" : udg["if3.m01"].Trim();
                iRow[46] = (udg["if3.m02"] == null) ? "" : udg["if3.m02"].Trim();
                iRow[47] = (udg["if3.m03"] == null) ? "" : udg["if3.m03"].Trim();
                iRow[48] = (udg["if3.m04"] == null) ? "" : udg["if3.m04"].Trim();
                iRow[49] = (udg["if3.m05"] == null) ? "" : udg["if3.m05"].Trim();
                iRow[50] = (udg["if3.m06"] == null) ? "" : udg["if3.m06"].Trim();
                iRow[51] = (udg["if3.m07"] == null) ? "" : udg["if3.m07"].Trim();
                iRow[52] = (udg["if3.m08"] == null) ? "" : udg["if3.m08"].Trim();
                iRow[53] = (udg["if3.m09"] == null) ? "" : udg["if3.m09"].Trim();
                iRow[54] = (udg["if3.m10"] == null) ? "" : udg["if3.m10"].Trim();
                iRow[55] = (udg["if3.m11"] == null) ? "" : udg["if3.m11"].Trim();
                iRow[56] = (udg["if3.q"] == null) ? "" : udg["if3.q"].Trim();
                iRow[57] = (udg["if3.qm2"] == null) ? "" : udg["if3.qm2"].Trim();
                // fsdVals[1] is null only when "if2.fsd8" was blank, so both fsd columns are
                // skipped together in that case.
                if (fsdVals[1] != null)
                {
                    if (!fsdVals[0].Trim().Equals(""))
                    {
                        iRow[58] = double.Parse(fsdVals[0], gci);
                    }
                    iRow[59] = fsdVals[1];
                }
                if (!spectrumVals[1].Trim().Equals(""))
                {
                    iRow[82] = int.Parse(spectrumVals[1]);
                }
                // Columns 83, 84 and 89 are set to empty text here rather than left unset.
                iRow[83] = "";
                iRow[84] = "";
                iRow[85] = sscutVals[4];
                if (!s3eVals[4].Trim().Equals(""))
                {
                    iRow[86] = float.Parse(s3eVals[4], gci);
                }
                if (!s2eVals[2].Trim().Equals(""))
                {
                    iRow[87] = float.Parse(s2eVals[2], gci);
                }
                iRow[88] = (udg["filename"] == null ? "" : udg["filename"]);
                iRow[89] = "";
                tempValDiag = (udg["if2.is"] == null) ? "" : udg["if2.is"].Trim();
                if (!tempValDiag.Equals(""))
                {
                    iRow[90] = float.Parse(tempValDiag, gci);
                }
                tempValDiag = (udg["if2.ic"] == null) ? "" : udg["if2.ic"].Trim();
                if (!tempValDiag.Equals(""))
                {
                    iRow[91] = float.Parse(tempValDiag, gci);
                }
                tempValDiag = (udg["if2.mcd"] == null) ? "" : udg["if2.mcd"].Trim();
                if (!tempValDiag.Equals(""))
                {
                    iRow[92] = int.Parse(tempValDiag);
                }
                for (int i = 0; i < 8; i++)
                {
                    iRow[104 + i] = diagIAdds[i];
                }

                iRow[112] = d11f; //112
                iRow[113] = d11f3y;
                iRow[117] = tukey[0]; //117
                iRow[118] = tukey[1]; //118
                // The indirect row is added after the main row, so it directly follows it in
                // dtDiag.
                dtDiag.Rows.Add(iRow);
            }
        }

    }
}
