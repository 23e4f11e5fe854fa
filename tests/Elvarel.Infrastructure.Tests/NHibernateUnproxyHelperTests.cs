/*
 * Checks the NHibernate unproxy helpers against a real SQLite file database. A Node class is
 * mapped by code with a self reference and a child bag, the schema is created, and a three-node
 * reference chain plus one child is saved in one session. A second session loads the root as a
 * lazy proxy and calls UnproxyObjectTree with depth 1. The assertions show a plain Node tree with
 * null collections, full data one reference deep, and only the Id on the node beyond that.
 */
using System;
using System.Collections.Generic;
using System.IO;
using Elvarel.Infrastructure.Utility;
using NHibernate.Cfg;
using NHibernate.Dialect;
using NHibernate.Driver;
using NHibernate.Mapping.ByCode;
using NHibernate.Proxy;
using NHibernate.Tool.hbm2ddl;
using Xunit;

namespace Elvarel.Infrastructure.Tests
{
    public class NHibernateUnproxyHelperTests
    {
        public class Node
        {
            /// <summary>
            /// The members are virtual so NHibernate can build lazy-loading proxy subclasses of
            /// Node.
            /// </summary>
            public virtual int Id { get; set; }
            public virtual string Name { get; set; }
            public virtual Node Ref { get; set; }
            public virtual IList<Node> Children { get; set; }
        }

        /// <summary>SQLite through Mono's Mono.Data.Sqlite (Mono GAC, system libsqlite3).</summary>
        public class MonoSqliteDriver : ReflectionBasedDriver
        {
            /// <summary>
            /// ReflectionBasedDriver loads the connection and command types from the named assembly
            /// at run time, so no compile-time reference to that assembly is needed.
            /// </summary>
            public MonoSqliteDriver()
                : base("Mono.Data.Sqlite, Version=4.0.0.0, Culture=neutral, PublicKeyToken=0738eb9f132ed756", "Mono.Data.Sqlite.SqliteConnection", "Mono.Data.Sqlite.SqliteCommand")
            {
            }

            /// <summary>
            /// Parameters use the "@" prefix both in the SQL text and in the parameter names.
            /// </summary>
            public override bool UseNamedPrefixInSql => true;

            public override bool UseNamedPrefixInParameter => true;

            public override string NamedPrefix => "@";
        }

        [Fact]
        public void UnproxyObjectTreeUnproxiesCutsCollectionsAndKeepsOnlyIdsBelowTheDepth()
        {
            var database = Path.Combine(Path.GetTempPath(), "elvarel-unproxy-" + Guid.NewGuid() + ".db");
            var mapper = new ModelMapper();
            mapper.Class<Node>(c =>
            {
                c.Table("Node");
                // Native generation lets SQLite assign each id on insert.
                c.Id(n => n.Id, m => m.Generator(Generators.Native));
                c.Property(n => n.Name);
                c.ManyToOne(n => n.Ref);
                c.Bag(n => n.Children, b => b.Key(k => k.Column("ParentId")), r => r.OneToMany());
            });
            var configuration = new Configuration().DataBaseIntegration(d =>
            {
                d.Dialect<SQLiteDialect>();
                d.Driver<MonoSqliteDriver>();
                d.ConnectionString = "Data Source=" + database;
            });
            configuration.AddMapping(mapper.CompileMappingForAllExplicitlyAddedEntities());
            try
            {
                // Create(false, true) skips printing the script and runs it against the database,
                // which builds the Node table.
                new SchemaExport(configuration).Create(false, true);
                using (var sessionFactory = configuration.BuildSessionFactory())
                {
                    object rootId;
                    int leafId;
                    using (var session = sessionFactory.OpenSession())
                    {
                        var leaf = new Node { Name = "leaf" };
                        var root = new Node { Name = "root", Ref = new Node { Name = "mid", Ref = leaf }, Children = new List<Node> { new Node { Name = "child" } } };
                        // The mapping sets no cascade, so each node is saved on its own, with
                        // referenced nodes saved before the nodes that point to them.
                        session.Save(leaf);
                        session.Save(root.Ref);
                        session.Save(root.Children[0]);
                        rootId = session.Save(root);
                        // Writes the pending changes before the session is disposed.
                        session.Flush();
                        // The save has filled in leaf.Id, which is kept to compare with the id in
                        // the unproxied tree.
                        leafId = leaf.Id;
                    }

                    using (var session = sessionFactory.OpenSession())
                    {
                        // A fresh session holds none of the saved objects, so Load returns an
                        // uninitialized proxy rather than an entity.
                        var proxy = session.Load<Node>(rootId);
                        Assert.IsAssignableFrom<INHibernateProxy>(proxy);
                        Assert.Equal(typeof(Node), proxy.GetUnproxiedType());

                        // With depth 1, the root and the node it references keep their data, the
                        // next node keeps only its Id, and every collection is set to null.
                        var root = proxy.UnproxyObjectTree(sessionFactory, 1);
                        Assert.Equal(typeof(Node), root.GetType());
                        // Unproxy returns an object that is not a proxy unchanged.
                        Assert.Same(root, root.Unproxy());
                        Assert.Equal("root", root.Name);
                        Assert.Null(root.Children);
                        Assert.Equal(typeof(Node), root.Ref.GetType());
                        Assert.Equal("mid", root.Ref.Name);
                        Assert.Null(root.Ref.Children);
                        Assert.Equal(typeof(Node), root.Ref.Ref.GetType());
                        Assert.Equal(leafId, root.Ref.Ref.Id);
                        Assert.Null(root.Ref.Ref.Name);
                    }
                }
            }
            finally
            {
                // The database file is deleted even if an assertion fails, after the using block
                // has disposed the session factory.
                File.Delete(database);
            }
        }
    }
}
