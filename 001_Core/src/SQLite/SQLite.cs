/*
 * Defines exceptions that carry a SQLite3.Result. Their constructors are protected, so instances
 * are made through the static New factories. NotNullConstraintViolationException can also name the
 * mapped columns that are non-nullable yet null on the object being written.
 */
using System;
using System.Collections.Generic;
using System.Linq;

namespace SQLite
{

	public class SQLiteException : Exception
	{
		protected SQLiteException (SQLite3.Result r, string message) : base(message)
		{
			Result = r;
		}

		public SQLite3.Result Result { get; private set; }

		public static SQLiteException New (SQLite3.Result r, string message)
		{
			return new SQLiteException (r, message);
		}
	}

	public class NotNullConstraintViolationException : SQLiteException
	{
		protected NotNullConstraintViolationException (SQLite3.Result r, string message)
			: this (r, message, null, null)
		{

		}

		protected NotNullConstraintViolationException (SQLite3.Result r, string message, TableMapping mapping, object obj)
			: base (r, message)
		{
			if (mapping != null && obj != null) {
				// The LINQ query is deferred and reads the column values when Columns is
				// enumerated. When mapping or obj is null, Columns stays null.
				this.Columns = from c in mapping.Columns
					where !c.IsNullable && c.GetValue (obj) == null
					select c;
			}
		}

		public IEnumerable<TableMapping.Column> Columns { get; protected set; }

		/// <summary>
		/// Hides the base New, so calling it through this type builds the derived exception.
		/// </summary>
		public new static NotNullConstraintViolationException New (SQLite3.Result r, string message)
		{
			return new NotNullConstraintViolationException (r, message);
		}

		public static NotNullConstraintViolationException New (SQLite3.Result r, string message, TableMapping mapping, object obj)
		{
			return new NotNullConstraintViolationException (r, message, mapping, obj);
		}

		public static NotNullConstraintViolationException New (SQLiteException exception, TableMapping mapping, object obj)
		{
			return new NotNullConstraintViolationException (exception.Result, exception.Message, mapping, obj);
		}
	}
}
