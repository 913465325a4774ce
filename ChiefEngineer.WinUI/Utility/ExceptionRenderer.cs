/*
 * Renders an exception for log4net as plain text, walking the InnerException chain from the
 * outermost exception inward. Each level writes its type, message, source, target site and stack
 * trace, then every Data entry, as "name: value" lines. Each line is prefixed with one tab per
 * nesting depth, so a first inner exception starts with "\tType: ...". An object that is not an
 * Exception writes nothing.
 */
using System;
using System.Collections;
using System.IO;
using log4net.ObjectRenderer;

namespace ChiefEngineer.WinUI.Utility
{
	public class ExceptionRenderer : IObjectRenderer
	{
		public void RenderObject(RendererMap rendererMap, object obj, TextWriter writer)
		{
			var exception = obj as Exception;
			var indent = 0;
			while (exception != null)
			{
				RenderException(exception, writer, indent);

				exception = exception.InnerException;
				indent++;
			}
		}

		private void RenderException(Exception ex, TextWriter writer, int indent)
		{
			RenderExceptionProperties(ex, writer, indent);
			RenderExceptionData(ex, writer, indent);
		}

		private void RenderExceptionProperties(Exception ex, TextWriter writer, int indent)
		{
			// Two blank lines separate each inner exception from the one before it, and the
			// outermost exception starts without them.
			if (indent > 0)
			{
				writer.WriteLine();
				writer.WriteLine();
			}

			writer.WriteLine(GetLine(indent, "Type", ex.GetType().FullName));
			writer.WriteLine(GetLine(indent, "Message", ex.Message));
			writer.WriteLine(GetLine(indent, "Source", ex.Source));
			writer.WriteLine(GetLine(indent, "TargetSite", ex.TargetSite));
			writer.WriteLine(GetLine(indent, "StackTrace", ex.StackTrace));
		}

		private void RenderExceptionData(Exception ex, TextWriter writer, int indent)
		{
			foreach (DictionaryEntry entry in ex.Data)
			{
				writer.WriteLine(GetLine(indent, entry.Key, entry.Value));
			}
		}

		private string GetLine(int indent, object name, object value)
		{
			return GetLine(indent, string.Format("{0}: {1}", name, value));
		}

		private string GetLine(int indent, string text)
		{
			return new String('\t', indent) + text;
		}
	}
}
