/*
 * Contract for a sink notified with an integer id and an untyped value.
 */
using UnityEngine;

public interface IValueSink
{
	void Notify(int id, object value);
}
