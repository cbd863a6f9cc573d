using System;
using System.Collections.Generic;
using System.Globalization;
using System.IO;
using System.Windows.Forms;

namespace DorviTec
{
    /// <summary>
    /// Text files of the project panel: register grids saved and recalled, arrays written one
    /// value a line, and HEX files read as address/data pairs. A grid file starts with the grid's
    /// name, then holds one "address TAB data" line per row. A path of null means the current
    /// folder.
    /// </summary>
    public class Files : IDisposable
    {
        private StreamReader reader;

        /// <summary>
        /// Writes the grid's name, then every row's address and data, to path\fileName.
        /// </summary>
        public void WriteGridToFile(RegisterValueGridEditor grid, string name, string path, string fileName)
        {
            string[] addresses = grid.getAddressGridList();
            string[] data = grid.getDataGridList();
            string[] lines = new string[addresses.Length + 1];
            lines[0] = name;
            for (int i = 0; i < addresses.Length; i++)
            {
                lines[i + 1] = addresses[i] + "\t" + data[i];
            }
            writeLines(path, fileName, lines);
        }

        /// <summary>
        /// Reads a file written by WriteGridToFile back into the grid: each line's data goes to the
        /// row with that address. Lines without a tab (the name) and unknown addresses are passed
        /// over.
        /// </summary>
        public void ReadGridFromFile(RegisterValueGridEditor grid, string name, string path, string fileName)
        {
            string fullName = Path.Combine(path ?? "", fileName);
            string[] lines;
            try
            {
                lines = File.ReadAllLines(fullName);
            }
            catch (Exception ex)
            {
                ErrorQueue.ErrorHandler("The grid " + name + " could not be read from " + fullName + ": " + ex.Message, true);
                return;
            }

            string[] addresses = grid.getAddressGridList();
            string[] data = grid.getDataGridList();
            foreach (string line in lines)
            {
                string[] parts = line.Split('\t');
                if (parts.Length == 2)
                {
                    int row = Array.IndexOf(addresses, parts[0]);
                    if (row >= 0)
                    {
                        data[row] = parts[1];
                    }
                }
            }
            grid.setDataGridList(data);
        }

        /// <summary>
        /// Writes name, then one array value a line, to path\fileName.
        /// </summary>
        public void WriteArrayToFile(string name, string[] arrayData, string path, string fileName)
        {
            string[] lines = new string[arrayData.Length + 1];
            lines[0] = name;
            Array.Copy(arrayData, 0, lines, 1, arrayData.Length);
            writeLines(path, fileName, lines);
        }

        /// <summary>
        /// Asks the user for the file to read, starting in path with name offered and the given
        /// extensions (such as "hex") in the filter, and opens it. False when the user cancels.
        /// </summary>
        public bool textFileOpenForRead(string name, string[] fileTypes, string path)
        {
            OpenFileDialog dialog = new OpenFileDialog();
            string filter = "";
            foreach (string type in fileTypes)
            {
                filter += type.ToUpper() + " files (*." + type + ")|*." + type + "|";
            }
            dialog.Filter = filter + "All files (*.*)|*.*";
            dialog.InitialDirectory = path;
            dialog.FileName = name;
            bool chosen = dialog.ShowDialog() == DialogResult.OK;
            if (chosen)
            {
                this.reader = new StreamReader(dialog.FileName);
            }
            dialog.Dispose();
            return chosen;
        }

        /// <summary>
        /// Reads the open file as Intel HEX records, ":" then the record head of recordHeadLength
        /// hex digits (byte count, address, type: 8), the data bytes and the checksum. The load
        /// address is the addressLength (4) digits after the byte count. Each byte of a data record
        /// (type 00) gives one line: [n,0] its address in addressLength hex digits, [n,1] the
        /// byte in two upper-case hex digits. The end record (type 01) ends the file; other records
        /// and lines are passed over. A record that does not parse is reported and ends the
        /// reading. With no file open the array is empty.
        /// </summary>
        public string[,] TextFileReadWholeFileAndParseAddressData(int recordHeadLength, int addressLength)
        {
            List<string[]> pairs = new List<string[]>();
            string line;
            int lineNumber = 0;
            while (this.reader != null && (line = this.reader.ReadLine()) != null)
            {
                lineNumber++;
                line = line.Trim();
                if (!line.StartsWith(":"))
                {
                    continue;
                }
                try
                {
                    int count = int.Parse(line.Substring(1, 2), NumberStyles.AllowHexSpecifier);
                    int address = int.Parse(line.Substring(3, addressLength), NumberStyles.AllowHexSpecifier);
                    string type = line.Substring(1 + recordHeadLength - 2, 2);
                    if (type == "01")
                    {
                        break;
                    }
                    if (type != "00")
                    {
                        continue;
                    }
                    List<string[]> record = new List<string[]>();
                    for (int i = 0; i < count; i++)
                    {
                        string dataByte = line.Substring(1 + recordHeadLength + 2 * i, 2).ToUpper();
                        int.Parse(dataByte, NumberStyles.AllowHexSpecifier);
                        record.Add(new string[] { (address + i).ToString("X" + addressLength), dataByte });
                    }
                    pairs.AddRange(record);
                }
                catch (Exception)
                {
                    ErrorQueue.ErrorHandler("Line " + lineNumber + " of the HEX file is not a valid record; the records before it are read.", true);
                    break;
                }
            }

            string[,] addressData = new string[pairs.Count, 2];
            for (int n = 0; n < pairs.Count; n++)
            {
                addressData[n, 0] = pairs[n][0];
                addressData[n, 1] = pairs[n][1];
            }
            return addressData;
        }

        public void textFileClose()
        {
            if (this.reader != null)
            {
                this.reader.Close();
                this.reader = null;
            }
        }

        public void Dispose()
        {
            textFileClose();
        }

        private void writeLines(string path, string fileName, string[] lines)
        {
            string fullName = Path.Combine(path ?? "", fileName);
            try
            {
                File.WriteAllLines(fullName, lines);
            }
            catch (Exception ex)
            {
                ErrorQueue.ErrorHandler("The file " + fullName + " could not be written: " + ex.Message, true);
            }
        }
    }
}
