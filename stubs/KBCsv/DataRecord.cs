// Stands in for Kent.Boogaart.KBCsv.DataRecord (KBCsv CSV library): one CSV data row, read by column name.
using System;
using System.Collections.Generic;

namespace Kent.Boogaart.KBCsv
{
	public class DataRecord
	{
		readonly IList<string> headerNames;
		readonly IList<string> values;

		public string this[string column]
		{
			get
			{
				int index = headerNames.IndexOf(column);
				if (index < 0)
				{
					throw new ArgumentException("No column named '" + column + "' in the header record.", "column");
				}
				return values[index];
			}
		}
	}
}
