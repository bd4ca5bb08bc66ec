/*
 * Holds process-wide settings: window title, version, this machine's name, and a fixed string that
 * Program hashes for activation.
 */
using System;

namespace BrinoZa
{
    public static class Globales
    {
        public static string mp_titulo = "BrinoZa";
        public static string mp_version = "1.1";
        public static string mp_id = Environment.MachineName;
        public const string mp_cadena = "Br1n0Za-INPC-2011";
        public static string mp_control = "";
        public static string mp_archivo = "";
    }
}
