/*
 * Holds print settings, made up of a set of unsigned option values plus five header and two footer
 * text lines, and turns the text lines into a list of command strings.
 */
using System;
using System.Collections.Generic;

namespace R71Mate.Entities
{
    /// <summary>
    /// The Serializable attribute lets instances be stored with .NET serialization.
    /// </summary>
    [Serializable()]
    public class PrintVO
    {
        public uint Header = 0;
        public uint Footer = 0;
        public uint Pn = 0;
        public uint Result = 0;
        public uint Unit = 0;
        public uint AppMode = 0;
        public uint Apw = 0;
        public uint Acc = 0;
        public uint Gross = 0;
        public uint Net = 0;
        public uint Tare = 0;
        public uint Info = 0;
        public uint Format = 0;
        public uint Feed = 0;
        public uint Excel = 0;
        public uint D11 = 0;
        public string Header1 = string.Empty;
        public string Header2 = string.Empty;
        public string Header3 = string.Empty;
        public string Header4 = string.Empty;
        public string Header5 = string.Empty;
        public string Footer1 = string.Empty;
        public string Footer2 = string.Empty;
        public string ModelNumber = string.Empty;

        public PrintVO() { }

        /// <summary>
        /// Returns seven commands in fixed order, headers 1 to 5 then footers 1 and 2, each written
        /// as a letter, the line number and the text in double quotes; for example, Header1 "Shop"
        /// gives H 1 "Shop". The numeric option fields are not used here.
        /// </summary>
        public List<string> GetCommandList() {
            List<string> commandList = new List<string>();
            commandList.Add("H 1 \"" + Header1 + "\"");
            commandList.Add("H 2 \"" + Header2 + "\"");
            commandList.Add("H 3 \"" + Header3 + "\"");
            commandList.Add("H 4 \"" + Header4 + "\"");
            commandList.Add("H 5 \"" + Header5 + "\"");
            commandList.Add("F 1 \"" + Footer1 + "\"");
            commandList.Add("F 2 \"" + Footer2 + "\"");
            return commandList;
        }
    }
}
