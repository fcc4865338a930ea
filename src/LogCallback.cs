/*
 * Delegate type for a handler that receives a single log message string.
 */
using UnityEngine;

public delegate void LogCallback(string message);
