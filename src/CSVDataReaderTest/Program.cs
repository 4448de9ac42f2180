/*
 * Reads a comma-separated file through CSVDataReader, adds a virtual column, prints the header
 * names, then prints four columns of each row while setting the virtual column to a running count.
 */
using System;

namespace CSVDataReaderTest {
	class Program {
		static void Main(string[] args) {
			CSVDataReader oCsvReader = new CSVDataReader(@"..\..\..\Data.csv", ',', true);

			oCsvReader.AddVirtualColumn("Virtual_Column1", "1");

			//Print Header
			string sHeader = "";
			string sHeaderCol;
			for (int iFor = 0; iFor < oCsvReader.Header.Length; iFor++) {
				sHeaderCol = oCsvReader.Header[iFor];
				// Each name gets a " - " prefix, so the printed header starts with a dash.
				sHeader = sHeader + " - " + sHeaderCol;
			}
			Console.WriteLine(sHeader);

			//CSVData
			int iVirtualCol = 1;
			while(oCsvReader.Read()){
				Console.WriteLine(oCsvReader[0] + " - " + 
								oCsvReader[oCsvReader.Header[1]] + " - " +
								oCsvReader[oCsvReader.Header[2]] + " - " + 
								oCsvReader[oCsvReader.Header[3]]);
				// Post-increment passes 1 on the first row, then 2, 3 and so on.
				oCsvReader.UpdateVirtualColumnValue("Virtual_Column1", (iVirtualCol++).ToString());
			}
			Console.ReadLine();
		}
	}
}
