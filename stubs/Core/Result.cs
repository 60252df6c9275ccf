// Stand-in for the framework's Welririx.Core result type: a list of coded items; a sum succeeds only if both parts do.
using System;
using System.Collections.Generic;

namespace Welririx.Core
{
	public enum ResultSeverity
	{
		Error, Warning, Critical, SevereError, Severe, InternalError, Fatal, Validation, UserCorrectableError, Terminate,
		Halt, Exception, ValidationError, FatalError, UserRecoverable, ErrorMinor, CancelProcess
	}

	/// <summary>The outcome of an operation: the items added to it, each with its code and message.</summary>
	[Serializable]
	public class Result
	{
		private readonly List<Result> _items = new List<Result>();
		private readonly bool _success;

		public long Code { get; private set; }
		public ResultSeverity Severity { get; private set; }
		public string Message { get; private set; }
		public Exception Exception { get; private set; }
		private bool _noData;

		private Result(bool success, long code)
		{
			_success = success;
			Code = code;
		}

		/// <summary>A success.</summary>
		public Result() : this(true, 0)
		{
		}

		public Result(long code, ResultSeverity severity, string message) : this(false, code)
		{
			Severity = severity;
			Message = message;
			_items.Add(this);
		}

		public Result(long code, ResultSeverity severity, Exception exception) : this(code, severity, exception == null ? "" : exception.Message)
		{
			Exception = exception;
		}

		public Result(long code, ResultSeverity severity, string message, Exception exception) : this(code, severity, message)
		{
			Exception = exception;
		}

		/// <summary>A success that carries an informational code, e.g. 30 when a child component was just created.</summary>
		internal static Result Info(long code, Exception exception = null)
		{
			Result r = new Result(true, code);
			r.Exception = exception;
			r._items.Add(r);
			return r;
		}

		public static Result Success
		{
			get { return new Result(true, 0); }
		}

		/// <summary>A load that found no row: counts as success.</summary>
		public static Result NoDataFound
		{
			get
			{
				Result r = Info(1);
				r._noData = true;
				return r;
			}
		}

		public bool IsSuccess
		{
			get { return _items.TrueForAll(i => i._success); }
		}

		public bool IsNoDataFound
		{
			get { return _items.Exists(i => i._noData); }
		}

		public Result this[int index]
		{
			get { return index < _items.Count ? _items[index] : Success; }
		}

		public Result Add(Result other)
		{
			if (other != null)
			{
				foreach (Result item in other._items)
				{
					if (!_items.Contains(item)) _items.Add(item);
				}
			}
			return this;
		}

		public static Result operator +(Result a, Result b)
		{
			Result sum = new Result(true, 0);
			sum.Add(a);
			sum.Add(b);
			return sum;
		}

		/// <summary>The codes and messages of the items that are not successes, else "Success".</summary>
		public override string ToString()
		{
			List<Result> failures = _items.FindAll(i => !i._success);
			if (failures.Count == 0) return IsNoDataFound ? "NoDataFound" : "Success";
			return string.Join("; ", failures.ConvertAll(i => i.Code + (string.IsNullOrEmpty(i.Message) ? "" : " " + i.Message)));
		}
	}

	/// <summary>Framework message codes.</summary>
	public static class MsgCode
	{
		public const long RECORDNOTFOUND = 30;
		public const long INVALIDCHILD = 2030;
		public const long NOTEFFECTIVE = 2029;
		public const long NOTAVALIDVALUEFORTYPE = 28011;
	}

	public static class Converter
	{
		public static double CastToDouble(object value)
		{
			if (value == null || value is DBNull || (value is string && ((string)value).Trim() == "")) return 0;
			return Convert.ToDouble(value, System.Globalization.CultureInfo.InvariantCulture);
		}

		public static int CastToInt(object value)
		{
			if (value == null || value is DBNull || (value is string && ((string)value).Trim() == "")) return 0;
			return Convert.ToInt32(value, System.Globalization.CultureInfo.InvariantCulture);
		}

		public static short ConvertToInt16(object value)
		{
			return (short)CastToInt(value);
		}
	}
}
