/*
 * Exposes lookup tables of industries, jobs and cities, plus the data version that gates their
 * refresh, by delegating to DatabaseDAL. Most query methods take the first table of the returned
 * DataSet and map its rows to model objects with SysHelper.ConvertTo. They return null rather than
 * an empty list when that table has no rows. GetJob and the version and update calls pass the data
 * layer's results through unchanged.
 */
#define TRACE
using System.Collections.Generic;
using EVLAVAN.HR.Model;
using System.Data;
using EVLAVAN.HR.DAL;
using EVLAVAN.HR.Common;

namespace EVLAVAN.HR.BLL
{
    public class DatabaseBLL
    {
        private DatabaseDAL databaseDAL;

        /// <summary>
        /// Unlike the folder logic, this class is not a singleton: each instance creates its own
        /// DatabaseDAL.
        /// </summary>
        public DatabaseBLL()
        {            
            databaseDAL = new DatabaseDAL();
        }

        public int GetVer()
        {
           return databaseDAL.GetVer();
        }

        /// <summary>
        /// Replaces the city, job and industry data and records newVer in a single data-layer call;
        /// the boolean comes straight from DatabaseDAL.
        /// </summary>
        public bool UpdateDataBase(int newVer, List<City> list_city, List<Job> list_job, List<Industry> list_industry)
        {
            return databaseDAL.UpdateDataBase(newVer, list_city, list_job, list_industry);
        }

        public List<Industry> QueryIndustry()
        {
            DataSet ds = databaseDAL.QueryIndustry();
            List<Industry> list = new List<Industry>();
            // A first table with zero rows makes the method return null, so callers must test for
            // null as well as for an empty list.
            if (ds.Tables[0] == null||ds.Tables[0].Rows.Count==0)
            {
               return null;
            }
            else
            {
                // Rows are mapped by the generic SysHelper.ConvertTo into Industry objects; the
                // list created above is simply replaced.
                list = SysHelper.ConvertTo<Industry>(ds.Tables[0]);              
                return list;               
            }
        }
        

        public List<Job> QueryJob()
        {
           
            DataSet ds = databaseDAL.QueryJob();
            List<Job> list = new List<Job>();
            if (ds.Tables[0] == null || ds.Tables[0].Rows.Count == 0)
            {
                return null;
            }
            else
            {
                list = SysHelper.ConvertTo<Job>(ds.Tables[0]);                
                return list;
            }
        }

        public Job GetJob(string id)
        {
            return databaseDAL.GetJob(id);
        }

        public List<City> QueryCity()
        {
            DataSet ds = databaseDAL.QueryCity();
            List<City> list = new List<City>();
            if (ds.Tables[0] == null || ds.Tables[0].Rows.Count == 0)
            {
                return null;
            }
            else
            {
                list = SysHelper.ConvertTo<City>(ds.Tables[0]);
                return list;
            }
        }

        /// <summary>
        /// Uses the same null-on-empty rule and row mapping as QueryCity, but reads a different
        /// DataSet from QueryCityLv.
        /// </summary>
        public List<City> QueryCityLv()
        {
            DataSet ds = databaseDAL.QueryCityLv();
            List<City> list = new List<City>();
            if (ds.Tables[0] == null || ds.Tables[0].Rows.Count == 0)
            {
                return null;
            }
            else
            {
                list = SysHelper.ConvertTo<City>(ds.Tables[0]);
                return list;
            }
        }


        /// <summary>
        /// Looks up a single city by id: any rows found are converted, and only the first one is
        /// returned.
        /// </summary>
        public City QueryCity(string id)
        {
            DataSet ds = databaseDAL.QueryCity(id);
            List<City> list = new List<City>();
            if (ds.Tables[0] == null || ds.Tables[0].Rows.Count == 0)
            {
                return null;
            }
            else
            {
                list = SysHelper.ConvertTo<City>(ds.Tables[0]);
                return list[0];
            }
        }

        /// <summary>
        /// Returns the cities whose parent id is pid, or null when there are none.
        /// </summary>
        public List<City> QueryCityByPid(string pid)
        {
            DataSet ds = databaseDAL.QueryCityByPid(pid);
            List<City> list = new List<City>();
            if (ds.Tables[0] == null || ds.Tables[0].Rows.Count == 0)
            {
                return null;
              
                
            }
            else
            {
                list = SysHelper.ConvertTo<City>(ds.Tables[0]);
                return list;
            }
        }
    }
}
