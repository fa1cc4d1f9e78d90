#!/usr/bin/env dotnet
#:include src/*.cs
#:include stubs/*.cs
// Asks whether to save before quitting, then says what was done: type a button's name.
AlleTro.Dialog.Create ("Quit", "Save first?", "Yes", "No").OnComplete += (a) => {
	AlleTro.Message.Create ("Quit", a ? "Saved." : "Not saved.").OnComplete += () => { Console.WriteLine ("Bye."); };
};
