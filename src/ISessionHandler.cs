/*
 * Contract for handing name and value string pairs to a session and then closing it.
 */
using UnityEngine;

public interface ISessionHandler
{
	void Exchange(string name, string value);

	void Close();
}
