using System;
using System.IO;
using System.Windows;
using System.Diagnostics;
using System.Reflection;
using System.Collections.Generic;
using Microsoft.VisualBasic;

namespace FootballStats
{

public partial class VideoSave : Window
{
	private List<String> commandLines;
	private Process currentProcess;
	private double startTime;
	private System.Windows.Threading.DispatcherTimer runSaverTimer;

	public VideoSave()
	{
		Closing += VideoSave_Closing;
		Loaded += VideoSave_Loaded;

		// This call is required by the designer.
		InitializeComponent();
		
		// Add any initialization after the InitializeComponent() call.
		commandLines = new List<String>();
		currentProcess = null;
		runSaverTimer = new System.Windows.Threading.DispatcherTimer();
	}

	private void btnCancel_Click(System.Object sender, System.Windows.RoutedEventArgs e)
	{
		commandLines.Clear();
		lstVideos.Items.Clear();
		if (currentProcess != null)
		{
			currentProcess.Kill();
			currentProcess.Dispose();
			currentProcess = null;
		}
		this.Hide();
	}

	public void addCommandLine(System.String strCommand, System.String strDescription, System.String strName)
	{
		if (strName.Contains("\\"))
		{
			strName = strName.Substring(strName.LastIndexOf("\\") + 1);
		}
		if (strName.Contains("\""))
		{
			strName = strName.Substring(0, strName.IndexOf("\""));
		}

		lstVideos.Items.Add(strDescription + strName);
		commandLines.Add(strCommand);
		this.Visibility = System.Windows.Visibility.Visible;
		this.Activate();
	}

	private void nextVideo()
	{
		startTime = Microsoft.VisualBasic.DateAndTime.Timer;
		ProcessStartInfo si = new ProcessStartInfo(Path.GetDirectoryName(Assembly.GetExecutingAssembly().Location) + "\\ffmpeg.exe", commandLines[0]);
		si.WindowStyle = ProcessWindowStyle.Hidden;
		si.WorkingDirectory = Path.GetDirectoryName(Assembly.GetExecutingAssembly().Location);
		currentProcess = Process.Start(si);
	}
	private void processLoop()
	{
		if (currentProcess != null && currentProcess.HasExited)
		{
			int exitCode = currentProcess.ExitCode;
			currentProcess.Dispose();
			currentProcess = null;
			if (exitCode != 0)
			{
				// the next steps rest on this one, so the rest of the queue is dropped
				string failed = lstVideos.Items[0].ToString();
				commandLines.Clear();
				lstVideos.Items.Clear();
				Microsoft.VisualBasic.Interaction.MsgBox("Saving failed: " + failed);
				Hide();
				return;
			}
			commandLines.RemoveAt(0);
			lstVideos.Items.RemoveAt(0);
			if (commandLines.Count == 0)
			{
				Microsoft.VisualBasic.Interaction.MsgBox("All videos saved");
				Hide();
			}
		}

		if (currentProcess == null & commandLines.Count > 0)
		{
			nextVideo();
		}
	}
	
	private void VideoSave_Closing(System.Object sender, System.ComponentModel.CancelEventArgs e)
	{
		e.Cancel = true;
		this.Hide();
	}

	private void VideoSave_Loaded(System.Object sender, System.Windows.RoutedEventArgs e)
	{
		runSaverTimer.Interval = new System.TimeSpan(0, 0, 0, 0, 100);
		runSaverTimer.Tick += runSaverTimer_Tick;
		runSaverTimer.Start();
	}

	private void runSaverTimer_Tick(System.Object sender, System.EventArgs e)
	{
		processLoop();
	}
}
}
