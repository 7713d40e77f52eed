/*
 * Tests ConnectionDataList and ConnectionData directly, with no form involved. The tests cover the
 * text written for interval lengths, how sessions and statistics are built from a sequence of
 * events, and the rules FilterValidate applies to a single event. Every event is built through
 * List at a minute offset from the fixed time T, so each expected length or bound below can be
 * read off those offsets.
 */
using System;
using System.Net;
using Xunit;

namespace BrideNia.Tests
{
	public class ConnectionDataTests
	{
		static readonly DateTime T = new DateTime(2026, 12, 14, 10, 0, 0);

		/// <summary>
		/// Reads the arguments in groups of three: minute offset from T, account name, Status.
		/// Every event gets the loopback address and two empty strings, and each ConnectionData is
		/// given the list it joins. A length that is not a multiple of three throws
		/// IndexOutOfRangeException on the last, incomplete group.
		/// </summary>
		static ConnectionDataList List(params object[] events)
		{
			ConnectionDataList list = new ConnectionDataList();
			for (int i = 0; i < events.Length; i += 3)
				list.Add(new ConnectionData(list, "", "", T.AddMinutes((int)events[i]), IPAddress.Loopback, (string)events[i + 1], (Status)events[i + 2]));
			return list;
		}

		[Fact]
		public void LengthIsWrittenFromItsNonZeroParts()
		{
			// Zero parts are left out and each kept part is singular or plural by its value. Two
			// days and 3.5 seconds skips the empty hours and minutes, and 750 ms in short form is
			// written with one decimal as 0.7s. An interval with only a start gives an empty
			// string.
			Func<TimeSpan, bool, string> length = (span, shortNames) => new IPTimeLine.TimeInterval("a", T, T + span).GetLengthString(shortNames);
			Assert.Equal("1 day 1 hour 1 minute 1 second", length(new TimeSpan(1, 1, 1, 1), false));
			Assert.Equal("2 days 3.5 seconds", length(new TimeSpan(2, 0, 0, 3, 500), false));
			Assert.Equal("2h 5m 0.7s", length(new TimeSpan(0, 2, 5, 0, 750), true));
			Assert.Equal("", new IPTimeLine.TimeInterval("a", T).GetLengthString(false));
		}

		[Fact]
		public void SessionsAreBuiltFromLoginsAndDisconnects()
		{
			ConnectionDataList list = List(
				0, "", Status.Connected,
				1, "Bob", Status.ValidCredentials,
				2, "eve", Status.Disconnected,
				5, "bob", Status.Disconnected,
				6, "EVE", Status.CharacterList,
				7, "", Status.Connected);
			// Called before AccountsCount, ConcurrentConnectionsMax and TimeLine are read.
			list.ComputeFullStatistics();
			// Names are compared without case, so the four mixed-case spellings make two accounts.
			Assert.Equal(2, list.AccountsCount);
			Assert.Equal(1, list.ConcurrentConnectionsMax);
			// A closing EndLog event is appended, so the last item is no longer the connect at
			// minute 7.
			Assert.Equal(Status.EndLog, list[list.Count - 1].Status);
			IPTimeLine line = list.TimeLine;
			// The upper-case lookup finds the session from the login at minute 1 to the disconnect
			// at minute 5: 5 − 1 = 4 minutes.
			Assert.Equal(TimeSpan.FromMinutes(4), line.GetIntervalFor("BOB", T.AddMinutes(3)).Length);
			Assert.NotNull(line.GetIntervalFor("eve", T.AddMinutes(6), true));
			Assert.Equal(2, line.IntervalsCount);
		}

		[Fact]
		public void FilterRulesForAccountsAndStates()
		{
			ConnectionData data = List(0, "Alice", Status.ValidCredentials)[0];
			// A lower-case filter entry matches the mixed-case account, but the same entry in its
			// original case does not. With the regex flag set, "^AL" matches as well.
			Assert.True(data.FilterValidate(DateTime.MinValue, DateTime.MaxValue, null, new[] { "alice" }, false, null));
			Assert.False(data.FilterValidate(DateTime.MinValue, DateTime.MaxValue, null, new[] { "Alice" }, false, null));
			Assert.True(data.FilterValidate(DateTime.MinValue, DateTime.MaxValue, null, new[] { "^AL" }, true, null));
			// An empty Status array rejects the event, while null leaves states unfiltered. A
			// start one second after the event excludes it. Start and end both equal to the event
			// time accept it, so both bounds are inclusive.
			Assert.False(data.FilterValidate(DateTime.MinValue, DateTime.MaxValue, null, null, false, new Status[0]));
			Assert.False(data.FilterValidate(T.AddSeconds(1), DateTime.MaxValue, null, null, false, null));
			Assert.True(data.FilterValidate(T, T, new[] { IPAddress.Parse("127.0.0.1") }, null, false, new[] { Status.ValidCredentials }));
		}
	}
}
