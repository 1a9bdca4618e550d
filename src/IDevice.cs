/*
 * Contract for a disposable object that reports a device identifier string.
 */
using System;

namespace Focus
{
    public interface IDevice : IDisposable
    {
        string GetIdentifier();
    }
}
