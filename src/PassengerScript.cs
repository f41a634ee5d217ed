using UnityEngine;

/// <summary>
/// A passenger of the level, kept disabled until the bus passes its checkpoint.
/// </summary>
public class PassengerScript : MonoBehaviour
{
}
