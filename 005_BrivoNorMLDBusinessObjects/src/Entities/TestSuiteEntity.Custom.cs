/*
 * Fixed keys of the test suites that ship as seed rows. The static action-list properties of
 * TestSuiteEntity pass several of them to TestSuiteActionDAC to fetch a suite's ordered actions.
 */
using System;

namespace BrivoNor.MLD.BusinessObjects.Entities
{
    /// <summary>
    /// Keys of the test suites that ship as seed rows (CreateDatabase.sql).
    /// </summary>
    public partial class TestSuiteEntity
    {
        /// <summary>
        /// These are static readonly rather than const because a Guid cannot be a C# constant. Each
        /// value must equal the key of its seed row, or the lookups by it find nothing.
        /// </summary>
        public static readonly Guid BASE_JUMP_TEST_SUITE = new Guid("d509c69e-4315-4c4a-b6f8-0869b29b9d1b");
        public static readonly Guid LOADED_JUMP_TEST_SUITE = new Guid("f50a83c9-23b8-476a-b935-f90ac26946fc");
        public static readonly Guid BENCH_TEST_SUITE = new Guid("1e8a00c3-51ce-4ef5-95df-14b4ba696144");
        public static readonly Guid ISOMETRIC_TEST_SUITE = new Guid("bf5ea728-48a6-437b-9c04-58c03e139493");
        public static readonly Guid REACTIVE_JUMP_TEST_SUITE = new Guid("1d5263e0-d8e8-4db1-ac1c-c3e2885db756");
        public static readonly Guid SERIESJUMP_TEST_SUITE = new Guid("386d96f9-288d-4318-adcd-9027d558a792");
        public static readonly Guid TAPPING_TEST_SUITE = new Guid("0fd202b9-33f3-45fa-85f8-d577d4737d46");
    }
}
