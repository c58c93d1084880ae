/*
 * Holds shared, statically initialised settings: lists of selectable names, a map from Grasshopper
 * definition keys to file names, attribute key strings for blocks, and project-relative folder
 * paths. Every member is a static property with a default value, so nothing has to be initialised
 * or called in any order before these values are read.
 */
using System;
using System.Collections.Generic;

namespace TELVEDEX.Branding
{
    public static class BasicInfo
    {
        /// <summary>
        /// Starts as three equal values, and the public setter lets the whole list be replaced, not
        /// just edited.
        /// </summary>
        public static List<int> ReadOnlyLabels { get; set; } = new List<int> { 80, 80, 80 };
        /// <summary>
        /// This property has only a getter, but the list itself is still mutable, so callers can
        /// add or remove entries.
        /// </summary>
        public static List<string> ArquitecteList { get; } = new List<string>
            {
                "Pere Soler",
                "Joan Riera",
                "Oriol Pons",
                "Jordi Mas",
                "Marc Ferrer",
                "Pau Roca",
                "Toni Sala",
            };

        public static List<string> DibuixatOptions { get; } = new List<string>
            {
                "A. Ribas",
                "E. Ferrer",
                "C. Serra",
                "D. Vila",
            };
        public static List<string> LayoutOptions { get; } = new List<string>
            {
                "Pedra",
                "Voltas",
                "Cerámica",
                "TuSolus"
            };
        /// <summary>
        /// Each key names a Grasshopper definition and its value gives the .gh file name. A
        /// duplicate key in this initialiser would throw the first time the class is used.
        /// </summary>
        public static Dictionary<string, string> GrasshopperFiles { get; set; } = new Dictionary<string, string>
        {
        { "Codificacio_R7", "9366b8a8-c290-4695-90ed-d0f0b7df3558.gh" },
        { "CreateBBox_R7", "59db2709-66d6-4948-b664-bc3967acc62e.gh" },
        { "GetMaterials_R7", "b3dc4479-aac1-4b72-8623-ba3112842b00.gh" },
        };
    }
    public static class BlockKeys
    {
        /// <summary>
        /// Each key's default text matches its property name, but the public setters let any key be
        /// reassigned at runtime.
        /// </summary>
        public static string Guid { get; set; } = "Guid";
        public static string Codi { get; set; } = "Codi";
        public static string Quantitat { get; set; } = "Quantitat";
        public static string CodiArxiu { get; set; } = "CodiArxiu";
        public static string Material { get; set; } = "Material";
        public static string SimMaterial { get; set; } = "SimMaterial";
        public static string SimCodi { get; set; } = "SimCodi";
        public static string SimQuantitat { get; set; } = "SimQuantitat";
    }
    public static class Paths
    {
        /// <summary>
        /// These paths start with a backslash and have no drive, so they read as relative to a base
        /// folder. Each one also appears in FolderPathsList, written with forward slashes.
        /// </summary>
        public static string FichasPath { get; private set; }  = @"\TREBALL\DWG - Fitxes Rhino\Fitxes";
        public static string GeosPath { get; private set; } = @"\TREBALL\DWG - Fitxes Rhino\Geos";
        public static string LayoutPath { get; private set; } = @"\TREBALL\DWG - Fitxes Rhino\Layout";
        public static string MaterialPath { get; private set; } = @"\TREBALL\DWG - Fitxes Rhino\Material";
        public static string IgesPath { get; private set; } = @"\TREBALL\IGS";
        public static string PrintPath { get; private set; } = @"\TREBALL\PDF\Fitxes";
        public static string ExcelPath { get; private set; } = @"\TREBALL\XLSX";
        /// <summary>
        /// Parent folders come before their subfolders, for example "/TREBALL/DWG" before
        /// "/TREBALL/DWG/Cares".
        /// </summary>
        public static List<string> FolderPathsList { get; private set; } = new List<string>
            {
                "/REVISIÓ/IGS",
                "/REVISIÓ/PDF",
                "/REVISIÓ/XLSX",
                "/TREBALL/_Agafat Vitrall AAAAMMDD",
                "/TREBALL/DWG",
                "/TREBALL/DWG/Cares",
                "/TREBALL/DWG - Fitxes Rhino",
                "/TREBALL/DWG - Fitxes Rhino/Fitxes",
                "/TREBALL/DWG - Fitxes Rhino/Geos",
                "/TREBALL/DWG - Fitxes Rhino/Layout",
                "/TREBALL/DWG - Fitxes Rhino/Material",
                "/TREBALL/IGS",
                "/TREBALL/INDEX",
                "/TREBALL/PDF",
                "/TREBALL/PDF/Fitxes",
                "/TREBALL/XLSX",
            };

    }
}
