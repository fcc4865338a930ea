/*
 * Delegate type for a handler given a platform, an integer code and an integer value.
 */
using UnityEngine;

public delegate void ItemCallback(Platform platform, int code, int value);
