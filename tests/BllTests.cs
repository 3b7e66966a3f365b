/*
 * Exercises the BLL classes against a live database by adding records, reading them back,
 * updating, deleting and checking each outcome. Hospitals, cities, states and roles share
 * AddReadUpdateDelete, which takes the BLL's methods as delegates so that differently named
 * methods fit one flow. Branches, countries, staff, experiences and qualifications have their own
 * tests because they are read by a key or return something other than a list and a flag.
 */
using System;
using System.Collections.Generic;
using TORRELIO.BLL;
using TORRELIO.Entities;
using Xunit;

namespace TORRELIO.Tests
{
    /// <summary>
    /// Each test adds its own uniquely named records and deletes them, so the tests pass again on the
    /// same database.
    /// </summary>
    public class BllTests
    {
        /// <summary>
        /// A GUID in N format is 32 hex digits without hyphens, so a name matches at most the one
        /// record this run added.
        /// </summary>
        private static string NewName() => Guid.NewGuid().ToString("N");

        private static void AddReadUpdateDelete<T>(Func<List<T>> list, Func<T, bool> add, Func<T, bool> update, Func<T, bool> delete,
            T item, Func<T, int> id, Func<T, string> name, Action<T, string> rename)
        {
            rename(item, NewName());
            Assert.True(add(item));
            // Add returns only a flag, so the new record is found by its unique name. The listed
            // copy carries the ID the database assigned, which the later steps use.
            T added = Assert.Single(list(), x => name(x) == name(item));
            rename(added, NewName());
            Assert.True(update(added));
            // Equivalent compares public properties, so the ID, the new name and every other field
            // must survive the update.
            Assert.Equivalent(added, Assert.Single(list(), x => id(x) == id(added)));
            Assert.True(delete(added));
            Assert.DoesNotContain(list(), x => id(x) == id(added));
        }

        [Fact]
        public void Hospitals()
        {
            HospitalBLL bll = new HospitalBLL();
            AddReadUpdateDelete(bll.GetAllHospital, bll.Add, bll.Update, bll.Delete, new Hospital(),
                x => x.HospitalID, x => x.HospitalName, (x, name) => x.HospitalName = name);
        }

        [Fact]
        public void Cities()
        {
            CityBLL bll = new CityBLL();
            AddReadUpdateDelete(bll.GetAllCity, bll.Add, bll.Update, bll.Delete, new City { StateID = 4 },
                x => x.CityID, x => x.CityName, (x, name) => x.CityName = name);
        }

        [Fact]
        public void States()
        {
            StateBLL bll = new StateBLL();
            AddReadUpdateDelete(bll.GetAllState, bll.Add, bll.Update, bll.Delete, new State { CountryID = 5 },
                x => x.StateID, x => x.StateName, (x, name) => x.StateName = name);
        }

        [Fact]
        public void Roles()
        {
            RoleBLL bll = new RoleBLL();
            // RoleBLL's methods carry Role in their names, and the delegates hide that difference
            // from the helper.
            AddReadUpdateDelete(bll.GetAllStaffRole, bll.AddRole, bll.UpdateRole, bll.DeleteRole, new Role(),
                x => x.RoleID, x => x.RoleName, (x, name) => x.RoleName = name);
        }

        [Fact]
        public void BranchesAreListedByHospitalAndFalseComesBackForAMissingId()
        {
            BranchBLL bll = new BranchBLL();
            // Random.Next excludes its upper bound, so the largest value is int.MaxValue - 1, and
            // hospitalID + 1 below cannot overflow: 2147483646 + 1 = 2147483647.
            int hospitalID = new Random().Next(100000, int.MaxValue);
            string name = NewName();
            // No hospital row is added; the branches carry the random HospitalID alone.
            Assert.True(bll.AddnewBranch(new Branch { BranchName = name, HospitalID = hospitalID }));
            // A second branch under the neighbouring ID makes the Single below fail if the lookup
            // did not filter by hospital.
            Assert.True(bll.AddnewBranch(new Branch { BranchName = NewName(), HospitalID = hospitalID + 1 }));

            Branch branch = Assert.Single(bll.GetBranchesByHospitalID(hospitalID));
            Assert.Equal(name, branch.BranchName);
            Assert.Contains(bll.GetALLBranches(), x => x.BranchID == branch.BranchID);
            branch.BranchName = NewName();
            Assert.True(bll.UpdateBranch(branch));
            Assert.Equivalent(branch, Assert.Single(bll.GetBranchesByHospitalID(hospitalID)));
            Assert.True(bll.DeleteBranch(branch));
            Assert.True(bll.DeleteBranch(Assert.Single(bll.GetBranchesByHospitalID(hospitalID + 1))));
            Assert.Empty(bll.GetBranchesByHospitalID(hospitalID));

            // With the row deleted, updating or deleting the same branch must return false rather
            // than true or an exception.
            Assert.False(bll.UpdateBranch(branch));
            Assert.False(bll.DeleteBranch(branch));
        }

        [Fact]
        public void CountryDetailsAreTheCountryLastAdded()
        {
            CountryBLL bll = new CountryBLL();
            string name = NewName();
            // The test expects GetCountryDetails to return the country added last, so it reads
            // back right after adding.
            Assert.True(bll.AddNewCountry(new Country { CountryName = name }));
            Country country = bll.GetCountryDetails();
            Assert.Equal(name, country.CountryName);
            country.CountryName = NewName();
            Assert.True(bll.UpdateCountry(country));
            Assert.Equivalent(country, bll.GetCountryDetails());
            Assert.True(bll.DeleteCountry(country));
            // After the delete, GetCountryDetails may return null; ?. turns that into a null int?,
            // which still differs from the deleted ID.
            Assert.NotEqual(country.CountryID, bll.GetCountryDetails()?.CountryID);
        }

        [Fact]
        public void StaffAddReturnsTheNewId()
        {
            StaffBLL bll = new StaffBLL();
            Staff staff = new Staff { StaffName = NewName(), RoleID = 2, BranchID = 3 };
            // Add returns the assigned ID, which is stored in staff so that the whole object can
            // be compared with the listed row.
            staff.StaffID = bll.Add(staff);
            Assert.Equivalent(staff, Assert.Single(bll.GetAllStaff(), x => x.StaffID == staff.StaffID));
            staff.StaffName = NewName();
            Assert.True(bll.Update(staff));
            Assert.Equivalent(staff, Assert.Single(bll.GetAllStaff(), x => x.StaffID == staff.StaffID));
            Assert.True(bll.Delete(staff));
            Assert.DoesNotContain(bll.GetAllStaff(), x => x.StaffID == staff.StaffID);
        }

        [Fact]
        public void ExperiencesAreKeptByStaffId()
        {
            StaffExperiencesBLL bll = new StaffExperiencesBLL();
            // A staff record is added first only to obtain a real StaffID, the key of the
            // experience record.
            StaffExperiences experience = new StaffExperiences { StaffID = new StaffBLL().Add(new Staff { StaffName = NewName() }), Experience = NewName() };
            Assert.True(bll.AddExperiences(experience));
            Assert.Equivalent(experience, bll.GetExperiencesByID(experience.StaffID));
            experience.Experience = NewName();
            Assert.True(bll.UpdateExperiences(experience));
            Assert.Equivalent(experience, bll.GetExperiencesByID(experience.StaffID));
            Assert.True(bll.DeleteExperiences(experience));
            // Once the record is deleted, the lookup by staff ID yields null, as FirstOrDefault
            // does for no rows.
            Assert.Null(bll.GetExperiencesByID(experience.StaffID));
        }

        [Fact]
        public void QualificationsAreKeptByStaffId()
        {
            StaffQualificationBLL bll = new StaffQualificationBLL();
            // As with experiences, a new staff record provides the StaffID that keys the
            // qualification.
            StaffQualification qualification = new StaffQualification { StaffID = new StaffBLL().Add(new Staff { StaffName = NewName() }), Qualification = NewName() };
            Assert.True(bll.AddQualification(qualification));
            Assert.Equivalent(qualification, bll.GetQualificationByID(qualification.StaffID));
            qualification.Qualification = NewName();
            Assert.True(bll.UpdateQualification(qualification));
            Assert.Equivalent(qualification, bll.GetQualificationByID(qualification.StaffID));
            Assert.True(bll.DeleteQualification(qualification));
            Assert.Null(bll.GetQualificationByID(qualification.StaffID));
        }
    }
}
