/*
 * Sets the Windows default printer or lists the installed printers, chosen by the first
 * command-line argument. An argument of the form set_default_printer=name goes to the winspool
 * SetDefaultPrinter call in the nested PrinterClass. Any other argument, or none, queries WMI
 * Win32_Printer and writes two comma-separated lines.
 */
using System;
using System.Collections.Generic;
using System.Runtime.InteropServices;

using System.Management;
namespace PrinterList
{
    class Program
    {
        static void Main(string[] args)
        {
            var line = args.Length > 0 ? args[0] : "";
            // Only the first "=" splits the command from the name.
            var parts = line.Split('=', 2);
            
            // "##" stands for a space, so "set_default_printer=Office##Laser" sets "Office Laser";
            // the call's result prints as True or False.
            if (parts[0] == "set_default_printer") { Console.WriteLine(PrinterClass.SetDefaultPrinter(parts[1].ToString().Replace("##"," ")).ToString()); }
            else
            {
                var Searcher = new ManagementObjectSearcher("SELECT * from Win32_Printer");
                var Printers = new List<string>();
                var Defaults = new List<string>();
                foreach (ManagementObject Printer in Searcher.Get())
                {
                    Printers.Add(Printer.GetPropertyValue("Name").ToString());
                    Defaults.Add(Printer.GetPropertyValue("Default").ToString());
                }
                // The two lines line up by position: the nth Default flag belongs to the nth name.
                Console.WriteLine(string.Join(",", Printers));
                Console.WriteLine(string.Join(",", Defaults));
            }
        }
        public static class PrinterClass
        {
            //Set Default Printer Name
            [DllImport("winspool.drv", EntryPoint = "SetDefaultPrinter", CharSet = CharSet.Auto, SetLastError = true)]
            public static extern bool SetDefaultPrinter(string Printer);
        }
    }
}
