/*
 * Declares listener registration and removal keyed by uint, each returning a Camera list.
 */
using System.Collections.Generic;
using UnityEngine;

namespace ptableObject
{
    public interface IGameEvent<T> : dIntGameEvent
    {
        List<Camera> AddListener(uint listenerKey);
        List<Camera> RemoveListener(uint listenerKey);
    }
}
