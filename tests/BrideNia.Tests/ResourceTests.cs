/*
 * Checks the localized string resources through two routes: the static properties of
 * WinFormStrings, read by reflection, and Form1.LocRM, read by key. Format keys receive the
 * arguments their callers pass, and every argument must show up in the result. Texts used as
 * dialog filters and date formats must be accepted by the APIs that consume them.
 */
using System;
using System.Collections.Generic;
using System.Globalization;
using System.Reflection;
using System.Windows.Forms;
using Xunit;

namespace BrideNia.Tests
{
	public class ResourceTests
	{
		[Fact]
		public void EveryKeyIsReadThroughBothNames()
		{
			// Only static non-public properties are taken; the loop skips any that are not
			// strings.
			PropertyInfo[] keys = typeof(Form1).Assembly.GetType("BrideNia.WinFormStrings").GetProperties(BindingFlags.Static | BindingFlags.NonPublic);
			int texts = 0;
			foreach (PropertyInfo key in keys)
			{
				if (key.PropertyType != typeof(string))
					continue;
				string text = (string)key.GetValue(null);
				// The key name serves as the assertion message, so a failure names the empty
				// entry.
				Assert.False(string.IsNullOrEmpty(text), key.Name);
				Assert.Equal(text, Form1.LocRM.GetString(key.Name));
				texts++;
			}
			// Pins the number of string keys, so adding or removing a resource string means
			// updating 239.
			Assert.Equal(239, texts);
		}

		[Fact]
		public void FormatKeysTakeTheArgumentsTheirCallersPass()
		{
			var calls = new Dictionary<string, object[]>
			{
				{ "statusLabelIPText", new object[] { 7 } }, { "statusLabelAccountsText", new object[] { 7 } },
				{ "readyWithLimit", new object[] { 42 } }, { "ganttTitle", new object[] { "1.2.3.4" } },
				{ "IPInfoMenuItem2", new object[] { "1.2.3.4" } }, { "IPAddNoteMenuItem2", new object[] { "1.2.3.4" } },
				{ "accountAddNoteMenuItem2", new object[] { "alice" } }, { "whoisWebTitle", new object[] { "1.2.3.4" } },
				{ "autoNoteIPDescription", new object[] { 3, 5 } }, { "tableCaptionStartOnly", new object[] { "A" } },
				{ "tableCaptionEndOnly", new object[] { "B" } }, { "tableCaptionStartEnd", new object[] { "A", "B" } },
				{ "infoClientsCountPlural", new object[] { 4 } },
				{ "infoConnectionDetails", new object[] { "LEN", "T1", "D1", "T2", "D2" } },
				{ "daysShortFormat", new object[] { 2 } }, { "hoursShortFormat", new object[] { 2 } }, { "minutesShortFormat", new object[] { 2 } },
				{ "daysLongFormat_Plural", new object[] { 2 } }, { "hoursLongFormat_Plural", new object[] { 2 } }, { "minutesLongFormat_Plural", new object[] { 2 } },
				{ "secondsShortFormat", new object[] { 8, 3 } }, { "secondsLongFormat_Plural", new object[] { 8, 3 } },
				{ "firstRunText", new object[] { "HINTS", "PANEL" } }, { "helpText", new object[] { "PATH" } },
				{ "performanceCheckBoxToolTip", new object[] { 9 } },
				{ "startConnectionToolTip", new object[] { "D1", "T1" } }, { "endConnectionToolTip", new object[] { "D2", "T2" } },
				{ "lengthConnectionToolTip", new object[] { "LEN" } },
			};
			foreach (KeyValuePair<string, object[]> call in calls)
			{
				// string.Format throws FormatException when a placeholder index has no argument,
				// and Contains catches a key that drops one. For example, secondsShortFormat given
				// 8 and 3 must show both numbers.
				string text = string.Format(Form1.LocRM.GetString(call.Key), call.Value);
				foreach (object arg in call.Value)
					Assert.Contains(arg.ToString(), text);
			}
		}

		[Fact]
		public void TextsUsedAsFormatsAndFiltersWork()
		{
			// Setting Filter throws ArgumentException on a malformed filter string, so these two
			// lines are themselves the assertion.
			new OpenFileDialog().Filter = Form1.LocRM.GetString("openFileDialog1Filter");
			new SaveFileDialog().Filter = Form1.LocRM.GetString("saveFileDialog1Filter");
			DateTime time = new DateTime(2026, 12, 14, 21, 5, 7, 800);
			string picker = Form1.LocRM.GetString("DateTimePickerFormat");
			// The round trip must lose exactly the 800 ms, so the picker format keeps everything
			// down to whole seconds and nothing finer.
			Assert.Equal(time.AddMilliseconds(-800), DateTime.ParseExact(time.ToString(picker), picker, CultureInfo.CurrentCulture));
			// Must give 24-hour time with tenths: 21:05:07, plus .8 from the 800 ms.
			Assert.Equal("21:05:07.8", time.ToString(Form1.LocRM.GetString("preciseTimeFormat")));
			// Any underscores on either side are trimmed off, and what remains must be a single
			// space.
			Assert.Equal(" ", Form1.LocRM.GetString("localizedSpaceBetweenWords").Trim('_'));
		}
	}
}
