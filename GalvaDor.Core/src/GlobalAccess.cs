/*
 * Global permissions kept as bit flags, so one value can hold several rights, combined with
 * bitwise OR and tested with & or HasFlag. Each member is its own power of two from 2 up to
 * 262144. All is the sum of every named flag, so it grants each right at once.
 */
namespace GalvaDor.Core
{
    using System;
    /// <summary>
    /// 全局权限
    /// </summary>
    [Flags]
    public enum GlobalAccess
    {
        None = 0,
        Cash = 2,
        AuditCredit = 4,
        ManageCashTransfer = 8,
        AuditCashTransfer = 16,
        Print = 32,
        //增加对报表样式 表格 参数的设置权限 
        ConfigReports = 64,
        ConfigProcess = 128,
        ConfigParameters = 256,
        ViewEmployeeScore = 512,
        ViewClientRanking = 1024,
        ViewBuisinessCircumstance = 2048,
        ViewSalesPerformance = 4096,
        ViewProfit = 8192,
        GridToExcel = 16384,
        AssignTask = 32768,
        ViewOperationLog = 65536,
        SetClientBorrowAccount = 131072,
        SetClientNegotiatedPrice = 262144,
        
        All = 2 + 4 + 8 + 16 + 32 + 64 + 128 + 256 + 512 + 1024 + 2048 + 4096 + 8192 + 16384 + 32768 + 65536 + 131072 + 262144
    }
}
