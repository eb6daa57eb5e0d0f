/*
 * Pins the numeric layout of several enums via reflection, so reordering or renumbering members
 * fails a test.
 */
using System;
using System.Linq;
using System.Reflection;
using Fiddler;
using Xunit;

public class EnumTests
{
	/// <summary>
	/// Reads each enum member's public static field and converts its boxed value to int, in the
	/// order reflection returns the fields.
	/// </summary>
	private static int[] DeclaredValues(Type t)
	{
		return t.GetFields(BindingFlags.Public | BindingFlags.Static).Select(f => Convert.ToInt32(f.GetValue(null))).ToArray();
	}

	[Fact]
	public void SessionStatesRunInOrderWithAbortedAfterDone()
	{
		Assert.Equal(Enumerable.Range(0, 13), DeclaredValues(typeof(SessionStates)));
		Assert.True(SessionStates.Aborted > SessionStates.Done);
	}

	[Fact]
	public void HotkeyModifiersAreDistinctBitsThatCombine()
	{
		Assert.Equal(new[] { 1, 2, 4, 8 }, DeclaredValues(typeof(HotkeyModifiers)));
		HotkeyModifiers keys = HotkeyModifiers.Control | HotkeyModifiers.Shift;
		// From the bits 1, 2, 4 and 8, only 2 and 4 sum to 6, so the two flags stay separate.
		Assert.Equal(6, (int)keys);
		Assert.Equal("Control, Shift", keys.ToString());
	}

	[Fact]
	public void PipeReusePolicyRunsInOrderWithNoReuseLast()
	{
		Assert.Equal(Enumerable.Range(0, 4), DeclaredValues(typeof(PipeReusePolicy)));
		Assert.Equal(3, (int)PipeReusePolicy.NoReuse);
	}

	[Fact]
	public void ProcessFilterCategoriesHaveTheirValues()
	{
		Assert.Equal(new[] { "All", "Browsers", "NonBrowsers", "HideAll" }, Enum.GetNames<ProcessFilterCategories>());
		Assert.Equal(Enumerable.Range(0, 4), DeclaredValues(typeof(ProcessFilterCategories)));
	}
}
