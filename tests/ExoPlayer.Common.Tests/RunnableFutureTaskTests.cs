/*
 * Checks both directions of the RunnableFutureTask binding. A C# subclass's DoWork override runs
 * when Java calls doWork, and a Java-defined subclass surfaces in C# as the invoker type, whose
 * DoWork calls into Java.
 */
using System.Collections.Generic;
using System.Reflection;
using Android.Runtime;
using Com.Google.Android.Exoplayer2.Util;
using Xunit;

namespace ExoPlayer.Common.Tests;

public class RunnableFutureTaskTests {

	class Task : RunnableFutureTask {
		public readonly Java.Lang.Object Result = new ();
		public int Runs;
		protected override Java.Lang.Object? DoWork ()
		{
			Runs++;
			return Result;
		}
	}

	[Fact]
	public void JavaRunsACSharpTaskAndGetsItsResult ()
	{
		var task = new Task ();

		// Calls the Java method on the task's peer object, which must reach the C# override
		// exactly once.
		var result = JavaVM.Call (JavaVM.Deref (task.Handle)!, "doWork", "()Ljava/lang/Object;");

		Assert.Equal (1, task.Runs);
		Assert.Same (JavaVM.Deref (task.Result.Handle), result);
	}

	[Fact]
	public void AJavaTaskIsWrappedByTheInvokerWhoseDoWorkRunsIt ()
	{
		var javaResult = JavaVM.New ("com/google/android/exoplayer2/MediaItem");
		JavaVM.DefineClass ("test/task/JavaTask", "com/google/android/exoplayer2/util/RunnableFutureTask", new string [0], new Dictionary<string, JavaMethod> {
			["doWork.()Ljava/lang/Object;"] = (self, args) => javaResult,
		});

		var task = Java.Lang.Object.GetObject<RunnableFutureTask> (JavaVM.NewLocalRef (JavaVM.New ("test/task/JavaTask")), JniHandleOwnership.TransferLocalRef)!;
		// DoWork is protected, so it is reached through reflection.
		var result = typeof (RunnableFutureTask).GetMethod ("DoWork", BindingFlags.Instance | BindingFlags.NonPublic)!.Invoke (task, null);

		Assert.Equal ("RunnableFutureTaskInvoker", task.GetType ().Name);
		Assert.Same (javaResult, JavaVM.Deref (Assert.IsType<Com.Google.Android.Exoplayer2.MediaItem> (result).Handle));
	}
}
