/*
 * Answers name lookups with either a plain text value or table contents.
 */
using System;

namespace General.DataRepository
{
    public interface ITextContents
    {
        Boolean Contains(String Name);

        String ValueOf(String Name);

        ITableContents TableValueOf(String Name);
    };
}
