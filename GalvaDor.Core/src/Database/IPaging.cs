/*
 * Declares the contract of a pager over query results. Callers set Offset and PageSize, report the
 * total ResultRecordCount, and read the derived page count, current page number, and first and
 * last record numbers. Navigation pairs CanMove queries with Move calls that return bool.
 * ToSqlString gives the paging as SQL text, and ValueChanged signals changes.
 */
using System;

namespace GalvaDor.Database
{
    /// <summary>
    /// 分页器接口：结果页的偏移、大小、记录数与翻页
    /// </summary>
    public interface IPaging
    {
        long Offset { get; set; }
        long PageSize { get; set; }
        long ResultRecordCount { get; set; }
        long ResultPageCount { get; }
        long StateFirstRecordNumber { get; }
        long StateLastRecordNumber { get; }
        long StatePageNumber { get; }
        bool CanMoveToFirstPage { get; }
        bool CanMoveToLastPage { get; }
        bool CanMoveToPreviousPage { get; }
        bool CanMoveToNextPage { get; }
        bool CanMoveTo(long pageNumber);
        bool MoveToFirstPage();
        bool MoveToLastPage();
        bool MoveToPreviousPage();
        bool MoveToNextPage();
        bool MoveTo(long pageNumber);
        void Reset();
        string ToSqlString();
        event EventHandler ValueChanged;
    }
}
