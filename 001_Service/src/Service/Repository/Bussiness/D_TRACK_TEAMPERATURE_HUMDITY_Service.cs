/*
 * Serves D_TRACK_TEAMPERATURE_HUMDITY records through a repository built over this object's own
 * ApplicationConnect, set by a field initializer before the constructor body runs. Every entity
 * operation is a one-line pass-through to the repository. QueryString is the exception: it opens
 * its own SqlConnection from the caller's connection string, runs the given text, and returns
 * whatever result sets come back.
 */
using Model;
using Service.Interface.Bussiness;
using Service.Interface.DAO;
using Service.Repository.DAO;
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.SqlClient;
using System.Linq;

namespace Service.Repository.Bussiness
{
    public class D_TRACK_TEAMPERATURE_HUMDITY_Service : ID_TRACK_TEAMPERATURE_HUMDITY_Service
    {
        private ID_TRACK_TEAMPERATURE_HUMDITY_Repository _repository;
        private IUnitOfWork _unitOfWork = new ApplicationConnect();
        public D_TRACK_TEAMPERATURE_HUMDITY_Service()
        {
            _repository = new D_TRACK_TEAMPERATURE_HUMDITY_Repository(_unitOfWork);
        }
        #region SQL

        public int DeleteQuery(int id, int? allowDeletSubTable = null)
        {
            // An empty parent-table list goes to the repository delete, with null as the final
            // argument.
            List<string> tablesParent = new List<string>();
            return _repository.DeleteQuery(new D_TRACK_TEAMPERATURE_HUMDITY(), id, tablesParent, allowDeletSubTable, null);
        }

        public D_TRACK_TEAMPERATURE_HUMDITY GetById(object id)
        {
            // The object id must hold a boxed int; any other boxed type, even a numeric one, fails
            // the cast before the repository is reached.
            return _repository.GetByIdQuery(new D_TRACK_TEAMPERATURE_HUMDITY(), (int)id);
        }

        public int Insert(D_TRACK_TEAMPERATURE_HUMDITY entity)
        {
            return _repository.InsertQuery(entity);
        }

        public DataSet QueryString(string query, String conStr)
        {
            DataSet ds = new DataSet();
            try
            {
                using (SqlConnection conn = new SqlConnection(conStr))
                {
                    // A freshly constructed SqlConnection is always Closed, so this branch always
                    // opens it here.
                    if (conn.State == ConnectionState.Closed) conn.Open();
                    using (SqlCommand cmd = conn.CreateCommand())
                    {
                        cmd.CommandText = query;
                        using (SqlDataAdapter sda = new SqlDataAdapter(cmd))
                        {
                            // Fill loads every result set of the query, one DataTable each, into
                            // ds.
                            sda.Fill(ds);
                        }
                    }
                    conn.Close();
                }
                return ds;
            }
            catch
            {
                // Rethrows with the original stack trace, so callers receive the same SqlException
                // raised by Open or Fill; the using blocks still dispose the command and
                // connection.
                throw;
            }
        }

        public DataTable QueryTable(D_TRACK_TEAMPERATURE_HUMDITY entity, int? conditionName = null)
        {
            return _repository.QueryTable(entity, conditionName);
        }

        public IQueryable<D_TRACK_TEAMPERATURE_HUMDITY> Table(params string[] includeTable)
        {
            return _repository.Table(includeTable);
        }

        public void Update(D_TRACK_TEAMPERATURE_HUMDITY entity)
        {
            _repository.UpdateQuery(entity);
        }
        #endregion
    }
}
