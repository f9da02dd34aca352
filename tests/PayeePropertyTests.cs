/*
 * Checks the repository, the mapping profile and zaldeVan01 against a new database for each test,
 * made by Program.CreateDatabase. The rows are inserted out of number order, so the sorted results
 * prove the ordering. Column reads the whole table through Select with an empty entity. The
 * zaldeVan01 test relies on CreateDatabase having set the variables that class reads.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using AutoMapper;
using Xunit;
using zaldeVan.DAT;
using zaldeVan.Domain;
using zaldeVan.Domain.DTOs;
using zaldeVan.Example;
using zaldeVan.Interface.AutoMapperProfile;
using zaldeVan.Repository;

namespace zaldeVan.Tests
{
    // One class, so its tests run one at a time: each points the two environment variables at its own database.
    public class PayeePropertyTests
    {
        // A repository on a new database holding P3 and P2 (StopFlag 1) and P1 (StopFlag 0).
        private static cysalinPayeePropertyRepository NewRepository()
        {
            // Each test registers the name "StandIn" again, and RegisterFactory replaces the
            // earlier registration.
            cysalinPayeePropertyRepository repository = new cysalinPayeePropertyRepository(Program.CreateDatabase("StandIn"), "StandIn");
            repository.Insert(Row("P3", "1"));
            repository.Insert(Row("P1", "0"));
            repository.Insert(Row("P2", "1"));
            return repository;
        }

        private static cysalinPayeeProperty Row(String pNo, String pStopFlag)
        {
            // CreateDate includes seconds, so reading it back checks the stored value to the
            // second. StopDate stays null.
            return new cysalinPayeeProperty { cysalinPayeePropertyNo = pNo, cysalinPayeePropertyName = "Name " + pNo, CreateDate = new DateTime(2026, 3, 4, 5, 6, 7), StopFlag = pStopFlag };
        }

        private static String[] Column(cysalinPayeePropertyRepository pRepository, Func<cysalinPayeeProperty, String> pColumn)
        {
            // Values come back in Select's order, which the asserts expect to be P1, P2, P3.
            return pRepository.Select(new cysalinPayeeProperty()).Select(pColumn).ToArray();
        }

        [Fact]
        public void MapsEntityToDtoAndBack()
        {
            // Adding the profile in every run does no harm, because the mapper keeps its type
            // pairs in a set.
            Mapper.AddProfile(new cysalinPayeePropertyProfile());
            cysalinPayeeProperty entity = Row("P1", "1");
            // A null CreateDate and a set StopDate cover both states of the nullable dates.
            entity.CreateDate = null;
            entity.StopDate = new DateTime(2026, 12, 1);
            cysalinPayeePropertyDTO dto = Mapper.Map<cysalinPayeePropertyDTO>(entity);
            // Strict comparison also fails if the DTO has a member that the entity lacks.
            Assert.Equivalent(entity, dto, true);
            Assert.Equivalent(entity, Mapper.Map<cysalinPayeeProperty>(dto), true);
        }

        [Fact]
        public void SelectListsAllInNumberOrderOrOneByNumber()
        {
            using (cysalinPayeePropertyRepository repository = NewRepository())
            {
                Assert.Equal(new[] { "P1", "P2", "P3" }, Column(repository, p => p.cysalinPayeePropertyNo));
                // A null StopFlag does not keep P2 out. The row comes back with its stored flag 1
                // and equals Row("P2", "1"), CreateDate included.
                Assert.Equivalent(new[] { Row("P2", "1") }, repository.Select(Row("P2", null)), true);
            }
        }

        [Fact]
        public void SelectAnyAppliesSelectWhereAndOrder()
        {
            using (cysalinPayeePropertyRepository repository = NewRepository())
            {
                List<cysalinPayeeProperty> rows = repository.SelectAny("cysalinPayeePropertyNo", "A.StopFlag = '1'", "A.cysalinPayeePropertyNo DESC");
                Assert.Equal(new[] { "P3", "P2" }, rows.Select(p => p.cysalinPayeePropertyNo));
                // Only selected columns are read back, so the names stay null.
                Assert.All(rows, p => Assert.Null(p.cysalinPayeePropertyName));
            }
        }

        [Fact]
        public void UpdateChangesTheNumberedRowOrOnlyTheSetColumn()
        {
            using (cysalinPayeePropertyRepository repository = NewRepository())
            {
                // With no SET, every column is written from the entity, so P2's name becomes null.
                Assert.Equal(1, repository.Update(new cysalinPayeeProperty { cysalinPayeePropertyNo = "P2", StopFlag = "5" }, null, null));
                // Only StopFlag changes, so P3 keeps its name. @StopFlag is bound because every
                // property is bound as "@" plus its name.
                Assert.Equal(1, repository.Update(new cysalinPayeeProperty { cysalinPayeePropertyNo = "P3", StopFlag = "9" }, "StopFlag = @StopFlag", null));
                Assert.Equal(new[] { "Name P1", null, "Name P3" }, Column(repository, p => p.cysalinPayeePropertyName));
                Assert.Equal(new[] { "0", "5", "9" }, Column(repository, p => p.StopFlag));
            }
        }

        [Fact]
        public void DeleteByNumberOrNarrowedByWhere()
        {
            using (cysalinPayeePropertyRepository repository = NewRepository())
            {
                Assert.Equal(1, repository.Delete(Row("P1", null), null));
                // With every parameter null, the count of 1 shows the statement's own condition
                // lets P2 through, and the ANDed filter narrows the delete to that row.
                Assert.Equal(1, repository.Delete(new cysalinPayeeProperty(), "A.cysalinPayeePropertyNo = 'P2'"));
                Assert.Equal(new[] { "P3" }, Column(repository, p => p.cysalinPayeePropertyNo));
            }
        }

        [Fact]
        public void DeleteDataByKeysDeletesThatRowOnce()
        {
            using (cysalinPayeePropertyRepository repository = NewRepository())
            {
                Assert.Equal(1, new zaldeVan01().DeleteDataByKeys("P1"));
                // P1 is already gone, so nothing is deleted the second time.
                Assert.Equal(0, new zaldeVan01().DeleteDataByKeys("P1"));
                // The repository's connection sees zaldeVan01's delete because both use the same
                // database file.
                Assert.Equal(new[] { "P2", "P3" }, Column(repository, p => p.cysalinPayeePropertyNo));
            }
        }
    }
}
