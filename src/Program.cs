/*
 * Starts the application on Form1 and holds the data layer. Semicolon-separated files are read
 * into string arrays and mapped column by column into structs. OpenDoor checks a matricule and
 * code against perso.csv and secure.csv, and appends each refused attempt to erreurs.csv. Files
 * are read again on every call, so edits to them apply at once.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Windows.Forms;

namespace Digicode_Final
{
    static class Program
    {
        [STAThread]
        static void Main()
        {
            ApplicationConfiguration.Initialize();
            Application.Run(new Form1());
        }
    }

    public static class MData
    {
        public static List<string[]> MyExcel(string fileName, bool jumpFirst)
        {
            // Each line is split on ';' with no quote handling, and jumpFirst drops the first line
            // as a header.
            return File.ReadLines(fileName).Skip(jumpFirst ? 1 : 0).Select(l => l.Split(';')).ToList();
        }

        public static void ErrorTrace(error e)
        {
            File.AppendAllLines("erreurs.csv", new[] { string.Join(";", e.matricule, e.date, e.heure, e.porte) });
        }

        public static secure[] StringsToSecure(List<string[]> strings)
        {
            // Columns map by position, so a row with fewer than four fields throws
            // IndexOutOfRangeException.
            return strings.Select(s => new secure { porte = s[0], date_debut = s[1], date_fin = s[2], code = s[3] }).ToArray();
        }

        public static perso[] StringsToPerso(List<string[]> strings)
        {
            return strings.Select(s => new perso { matricule = s[0], nom = s[1], prenom = s[2], autorisation = s[3] }).ToArray();
        }

        public static error[] StringsToErrors(List<string[]> strings)
        {
            return strings.Select(s => new error { matricule = s[0], date = s[1], heure = s[2], porte = s[3] }).ToArray();
        }

        public static bool OpenDoor(string matricule, string code, string porte)
        {
            // Both checks must pass. The person must list the door among space-separated
            // authorisations, so "Bat Info" splits to grant "Info". secure.csv must also hold a
            // row pairing that door with the code.
            if (StringsToPerso(MyExcel("perso.csv", true)).Any(p => p.matricule == matricule && p.autorisation.Split(' ').Contains(porte))
                && StringsToSecure(MyExcel("secure.csv", true)).Any(s => s.porte == porte && s.code == code))
                return true;
            // Written in the same column order that StringsToErrors reads back.
            ErrorTrace(new error { matricule = matricule, date = DateTime.Now.ToString("yyyy-MM-dd"), heure = DateTime.Now.ToString("HH:mm:ss"), porte = porte });
            return false;
        }
    }

    static class ApplicationConfiguration
    {
        public static void Initialize()
        {
            Application.EnableVisualStyles();
            Application.SetCompatibleTextRenderingDefault(false);
        }
    }

    public struct error
    {
        public string matricule;
        public string date;
        public string heure;
        public string porte;
    }

    public struct perso
    {
        public string matricule;
        public string nom;
        public string prenom;
        public string autorisation;
    }

    public struct secure
    {
        public string porte;
        public string date_debut;
        public string date_fin;
        public string code;
    }
}
