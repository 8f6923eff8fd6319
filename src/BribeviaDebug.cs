/*
 * Static logging methods shaped like UnityEngine.Debug's, for messages with or without a context
 * object, exceptions, warnings and print. Every method body is empty, so calls made through this
 * class have no effect and write nothing to the console.
 */
using UnityEngine;
using System;

public class BribeviaDebug : MonoBehaviour {

	public static void Log (System.Object message)
	{
	}

	public static void Log (System.Object message, UnityEngine.Object context)
	{
	}

	public static void LogError (System.Object message)
	{
	}

	public static void LogError (System.Object message, UnityEngine.Object context)
	{
	}

	public static void  LogException (Exception exception)
	{
	}

	public static void LogError (Exception exception, UnityEngine.Object context)
	{
	}

	public static void LogWarning (System.Object message)
	{
	}

	public static void LogWarning (System.Object message, UnityEngine.Object context)
	{
	}


	public static void print (System.Object message)
	{
	}
	
}
