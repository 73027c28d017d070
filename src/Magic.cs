/*
 * Uses Environment's geometry and particle setup unchanged under its own type.
 */
using UnityEngine;

public class Magic : Environment 
{
}
