using System;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Runtime.CompilerServices;
using UnityEngine;
using Xunit;

// The scripts and the engine keep their state in statics, so tests must not run side by side.
[assembly: CollectionBehavior(DisableTestParallelization = true)]

/// <summary>
/// Starts the player on a fresh board, as a new process would: every static of the scripts and of
/// the engine back to its first value, standard output captured.
/// </summary>
static class Board
{
	public static string data;
	public static StringWriter output;
	/// <summary>
	/// Each static's first value; a collection is put back as a new empty one of its type.
	/// </summary>
	static readonly (FieldInfo, object)[] first = typeof(MoneyTransaction).Assembly.GetTypes().Concat(typeof(GameObject).Assembly.GetTypes())
		.Where(t => !t.ContainsGenericParameters)
		.SelectMany(t => { RuntimeHelpers.RunClassConstructor(t.TypeHandle); return t.GetFields(BindingFlags.Static | BindingFlags.Public | BindingFlags.NonPublic); })
		.Where(f => !f.IsLiteral && !f.IsInitOnly)
		.Select(f => (f, f.GetValue(null))).ToArray();

	public static Player Start(params string[] args)
	{
		data = Directory.CreateTempSubdirectory().FullName;
		return Restart(args);
	}

	/// <summary>
	/// Starts again on the same data folder.
	/// </summary>
	public static Player Restart(params string[] args)
	{
		foreach (var (field, value) in first)
			field.SetValue(null, value == null || value is string || value.GetType().IsValueType ? value : Activator.CreateInstance(value.GetType()));
		Console.SetOut(output = new StringWriter());
		return new Player(new[] { "--data", data }.Concat(args).ToArray());
	}

	public static void Run(this Player player, params string[] commands)
	{
		foreach (string command in commands)
			player.Run(command);
	}

	public static string Money()
	{
		return File.ReadAllLines(Path.Combine(data, "money.txt"))[0];
	}
}
