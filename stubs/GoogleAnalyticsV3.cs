// Replacement for Google Analytics' Unity plugin: writes each hit it would send as a line on the console.
using System;

public class GoogleAnalyticsV3 {
	public void StartSession(){
		Console.WriteLine("session start");
	}
	public void LogScreen(string title){
		Console.WriteLine("screen " + title);
	}
	public void StopSession(){
		Console.WriteLine("session stop");
	}
}
