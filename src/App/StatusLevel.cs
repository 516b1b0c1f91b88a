/*
 * Defines five serializable status levels, with values running from 0 to 4.
 */
namespace App
{
    using System;

    [Serializable]
    public enum StatusLevel
    {
        First = 0,
        Second = 1,
        Third = 2,
        Fourth = 3,
        Fifth = 4
    }
}
