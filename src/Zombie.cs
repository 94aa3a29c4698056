/*
 * Stores the zombie's state id and raises OnChangeState with each new id, even a repeated one;
 * Awake sets the static Instance.
 */
using UnityEngine;

public class Zombie : MonoBehaviour
{
	public static Zombie Instance { get; private set; }

	public State currentState;
	public event System.Action<int> OnChangeState;

	void Awake()
	{
		Instance = this;
	}

	public void ChangeState(int id)
	{
		currentState.id = id;
		OnChangeState?.Invoke(id);
	}

	public struct State
	{
		public int id;
	}
}
