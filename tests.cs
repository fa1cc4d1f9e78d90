#!/usr/bin/env dotnet
#:package xunit.v3@4.0.3
#:include src/*.cs
#:include stubs/*.cs
using Xunit;

public class Tests {
	[Theory (Timeout = 5000)]
	[InlineData ("Yes", true)]
	[InlineData ("No", false)]
	public async Task DialogReportsWhetherYesWasPressed (string typed, bool expected) {
		var done = new TaskCompletionSource<bool> ();
		Console.SetIn (new StringReader (typed + "\n"));
		lock (Console.In) {
			AlleTro.Dialog.Create ("Quit", "Save first?", "Yes", "No").OnComplete += (a) => { done.SetResult (a); };
		}
		Assert.Equal (expected, await done.Task);
	}

	[Fact (Timeout = 5000)]
	public async Task MessageCompletesWhenClosed () {
		var done = new TaskCompletionSource ();
		Console.SetIn (new StringReader ("Ok\n"));
		lock (Console.In) {
			AlleTro.Message.Create ("Quit", "Saved.").OnComplete += () => { done.SetResult (); };
		}
		await done.Task;
	}
}
