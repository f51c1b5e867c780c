using System.Collections.Generic;

namespace Digicode_Final
{
    public static class MData
    {
        public static List<string[]> MyExcel(string fileName, bool jumpFirst)
        {
            throw null;
        }

        public static void ErrorTrace(error e)
        {
            throw null;
        }

        public static secure[] StringsToSecure(List<string[]> strings)
        {
            throw null;
        }

        public static perso[] StringsToPerso(List<string[]> strings)
        {
            throw null;
        }

        public static error[] StringsToErrors(List<string[]> strings)
        {
            throw null;
        }
    }

    static class ApplicationConfiguration
    {
        public static void Initialize()
        {
            throw null;
        }
    }

    /// <summary>
    /// A struct, so reading it from an array yields a copy; changes must go through the indexed
    /// element.
    /// </summary>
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

    /// <summary>
    /// Validity dates and the code stay raw text; nothing here parses or compares them.
    /// </summary>
    public struct secure
    {
        public string porte;
        public string date_debut;
        public string date_fin;
        public string code;
    }
}
