/*
 * Implements the service contract with fixed in-memory data. GetData builds four Person records on
 * each call, GetName returns a constant, and Submit returns a new Person built without reading its
 * argument.
 */
using System;
using System.Collections.Generic;
using System.ServiceModel;
using System.ServiceModel.Web;

namespace WcfService1
{
    public class Service1 : IService1
    {
        [WebGet]
        public Person[] GetData()
        {
            // A new list is built on every call, so no state is shared between requests.
            List<Person> people = new List<Person>();
            Person john = new Person()
            {
                Name = "tom",
                Email = "test@mail.example"
            };
            Person Susan = new Person()
            {
                Name = "Walter",
                Email = "Walter@mail.example"
            };
            Person Mike = new Person()
            {
                Name = "Henry",
                Email = "Henry@mail.example"
            };
            Person Chris = new Person()
            {
                Name = "Franky",
                Email = "Franky@mail.example"
            };

            people.Add(john);
            people.Add(Susan);
            people.Add(Mike);
            people.Add(Chris);

            // The array keeps insertion order, from tom first to Franky last.
            return people.ToArray();
        }

        
        
        [WebGet]
        public String GetName()
        {
            return "Test Name";
        }

        /// <summary>
        /// p is never read, so every call returns the same Name and Email.
        /// </summary>
        public Person Submit(Person p)
        {
            Person Aaron = new Person()
            {
                Name = "Oscar",
                Email = "test@mail.example"
            };
            return Aaron;
        }
    }

    /// <summary>
    /// Properties only wrap private fields, which stay null until set.
    /// </summary>
    public class Person
    {
        private string _name;
        private string _email;
        public string Name {
           get => _name;
           set =>  _name = value;
        }
        public string Email
        {
            get => _email;
            set => _email = value;
        }        
    }

}
