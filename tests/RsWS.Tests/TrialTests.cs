/*
 * Checks the trial date that the RsWS constructor keeps as LPf under the current user's
 * SOFTWARE\RsWS key; each test starts with LPf removed, and Dispose writes back the value read
 * before the test, or removes it again when there was none.
 */
using System;
using Microsoft.Win32;
using Xunit;

// The trial tests change the stored date that every test's component checks
[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace RsWS.Tests
{
	public class TrialTests : IDisposable
	{
		private readonly String before = new ModifyRegistry().Read("LPf");

		public TrialTests()
		{
			SetStored(null);
		}

		public void Dispose()
		{
			SetStored(before);
		}

		private static void SetStored(String value)
		{
			using (RegistryKey key = Registry.CurrentUser.CreateSubKey("SOFTWARE\\RsWS"))
			{
				if (value == null)
					key.DeleteValue("LPf", false);
				else
					key.SetValue("LPf", value);
			}
		}

		[Fact]
		public void FirstRunStoresTodayPlusFourteenDays()
		{
			new global::RsWS.RsWS();

			Assert.Equal(DateTime.Now.Date.AddDays(14), DateTime.Parse(new ModifyRegistry().Read("LPf")));
		}

		[Fact]
		public void StoredDateBeforeTodayEndsTheTrial()
		{
			// Yesterday's date must make the constructor throw.
			new ModifyRegistry().Write("LPf", DateTime.Now.Date.AddDays(-1));

			Exception e = Assert.Throws<Exception>(() => new global::RsWS.RsWS());
			Assert.Equal("Your 14 days trial are over please purchase the product", e.Message);
		}
	}
}
