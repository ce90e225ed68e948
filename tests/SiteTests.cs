/*
 * End-to-end checks drive the site through fresh Site sessions and name their users after Unique()
 * values, so rows that other runs leave in the database do not match their text checks. The
 * helpers keep the order the pages need: a company registers and then logs in on the page
 * registration leads to, a student registers and may then add education on the next page, and
 * PostJob needs a logged-in company. Each Post answers the page its session last loaded. Checks
 * read the URL after redirects, the page text, the raw response bytes or a value read from
 * MariaDB.
 */
using System.Text.RegularExpressions;

// End-to-end tests of the site's jobs over HTTP, against the site started by `bash run.sh test`.
public class SiteTests
{
    /// <summary>
    /// Format "N" gives 32 hex digits without hyphens, and the first 10 are kept, e.g.
    /// "3f2a9c01b7".
    /// </summary>
    static string Unique() => Guid.NewGuid().ToString("N")[..10];

    /// <summary>
    /// Registration lands on the company login page (see CompanyRegistrationLandsOnLogin), and the
    /// second Post relies on that, since it sends the hidden fields and form action of the page the
    /// first one left. The password is always "secret".
    /// </summary>
    static async Task<Site> CompanyLoggedIn(string user, string name = null)
    {
        var site = new Site();
        await site.Open("WebForm1.aspx");
        await site.Post("addBtn", ("getName", name ?? "Comp " + user), ("getAddr", "1 Road " + user), ("getCity", "Surat"),
            ("getState", "Gujarat"), ("getPin", "395001"), ("getContactPerson", "Person " + user), ("getPhnNo", "2612345678"),
            ("getContactNo", "9876543210"), ("getEmail", user + "@comp.example"), ("getWeb", "www." + user + ".example"),
            ("getUserName", user), ("getPwd", "secret"));
        await site.Post("SubBtn", ("getName", user), ("getPwd", "secret"));
        return site;
    }

    /// <summary>
    /// Registration ends on eduDetails.aspx. With a skill, the first post names DropDownId in
    /// __EVENTTARGET so the page treats it as a change of that list, selecting this student; the
    /// second submits the education with the same value. Without a resume, a 3-byte file is sent.
    /// </summary>
    static async Task<Site> StudentRegistered(string user, string skill = null, byte[] resume = null)
    {
        var site = new Site();
        await site.Open("WebForm2.aspx");
        await site.Post("addBtn", ("getFName", "First" + user), ("getLName", "Last"), ("getAddr", "7 Street " + user),
            ("getCity", "Baroda"), ("getState", "Gujarat"), ("getPin", "390001"), ("getBDay", "2001-02-03"),
            ("getGender", "Female"), ("getPhnNo", "9123456789"), ("getEmail", user + "@stu.example"), ("getEnrollNo", "EN" + user),
            ("getUserName", user), ("getPwd", "pass"), ("getCPwd", "pass"));
        if (skill != null)
        {
            // The option value is a number the site assigns, so it is read from the current page
            // by the option text.
            await site.Post(null, ("__EVENTTARGET", Site.Prefix + "DropDownId"), ("DropDownId", StudentValue(site.Page, user)));
            await site.Post("addBtn", ("DropDownId", StudentValue(site.Page, user)), ("getClgName", "College " + user),
                ("getSem", "8"), ("getEdu", "B.E."), ("getBranch", "Computer"), ("getPassYr", "2023"), ("getCpi", "8.5"),
                ("getCgpa", "8.25"), ("getSkill", skill), ("getExSkill", "SQL"), ("getResume", resume ?? new byte[] { 1, 2, 3 }));
        }
        return site;
    }

    /// <summary>
    /// Allows selected="selected" ahead of value, as a chosen option is written; e.g. &lt;option
    /// value="42"&gt;ENab12cd34ef&lt;/option&gt; gives "42", and no match gives "".
    /// </summary>
    static string StudentValue(string page, string user) =>
        Regex.Match(page, "<option (?:selected=\"selected\" )?value=\"(\\d+)\">EN" + user + "</option>").Groups[1].Value;

    /// <summary>
    /// A fresh session, so no cookie from registration carries over; "pass" is what
    /// StudentRegistered sets.
    /// </summary>
    static async Task<Site> StudentLoggedIn(string user)
    {
        var site = new Site();
        await site.Open("login.aspx");
        await site.Post("Button1", ("getName", user), ("getPwd", "pass"));
        return site;
    }

    /// <summary>
    /// AddJob.aspx is opened first so Post takes its form; once logged out, the site sends that
    /// page to CompanyLogin.aspx (see LogoutEndsTheSession).
    /// </summary>
    static async Task PostJob(Site company, string compName, string skill, string role)
    {
        await company.Open("AddJob.aspx");
        await company.Post("addBtn0", ("cnameTxt", compName), ("CategoryDD", "IT"), ("RoleDD", role),
            ("QualificationDD", "MCA"), ("RequiredSkillDD", skill), ("getExtraSkill", "Git"), ("AgeDD", "30"),
            ("SalaryDD", "20000-40000"), ("locationDD", "Pune"), ("getWorkingHour", "9-6"), ("getJobDesc", "Build things"),
            ("getDate", "2027-01-31"));
    }

    // The URL that a result row's button posts to (its PostBackUrl).
    static string RowButtonUrl(string page) => System.Net.WebUtility.HtmlDecode(
        Regex.Match(page, "WebForm_DoPostback\\(&quot;[^&]*&quot;,&quot;&quot;,&quot;(.*?)&quot;,").Groups[1].Value);

    [Fact]
    public async Task HomeAdminButtonGoesToAdminLogin()
    {
        var site = new Site();
        await site.Open("");
        await site.Post("adminbtn");
        Assert.EndsWith("/AdminLogin.aspx", site.Location.AbsolutePath);
    }

    [Fact]
    public async Task CompanyRegistrationLandsOnLogin()
    {
        var site = new Site();
        await site.Open("WebForm1.aspx");
        // Only the user name has to be new; the redirect is all this test checks.
        await site.Post("addBtn", ("getName", "Acme"), ("getAddr", "Road"), ("getCity", "Surat"), ("getState", "Gujarat"),
            ("getPin", "395001"), ("getContactPerson", "Ann"), ("getPhnNo", "261"), ("getContactNo", "98"),
            ("getEmail", "a@b.c"), ("getWeb", "acme.example"), ("getUserName", Unique()), ("getPwd", "x"));
        Assert.EndsWith("/CompanyLogin.aspx", site.Location.AbsolutePath);
    }

    [Fact]
    public async Task CompanyLoginShowsProfile()
    {
        string user = Unique();
        var site = await CompanyLoggedIn(user);
        Assert.EndsWith("/CompanyProfile.aspx", site.Location.AbsolutePath);
        foreach (var shown in new[] { "Comp " + user, "Person " + user, "2612345678", "9876543210", user + "@comp.example",
            "www." + user + ".example", "1 Road " + user, "Surat", "Gujarat", "395001" })
            Assert.Contains(shown, site.Page);
    }

    [Fact]
    public async Task WrongPasswordsAreRefused()
    {
        // Both accounts exist before the fresh session tries them, so the refusal is not due to an
        // unknown name.
        string company = Unique(), student = Unique();
        await CompanyLoggedIn(company);
        await StudentRegistered(student);
        var site = new Site();
        await site.Open("CompanyLogin.aspx");
        await site.Post("SubBtn", ("getName", company), ("getPwd", "wrong"));
        Assert.Contains("Invalid Username or Password", site.Page);
        await site.Open("login.aspx");
        await site.Post("Button1", ("getName", student), ("getPwd", "wrong"));
        Assert.Contains("Invalid Username or Password", site.Page);
        // Reading the pwd columns directly shows the passwords are not kept as typed.
        Assert.NotEqual("secret", Site.Stored("select pwd from companies where userName = @user", company));
        Assert.NotEqual("pass", Site.Stored("select pwd from StuRegTable where userName = @user", student));
    }

    [Fact]
    public async Task PostedJobAppearsInJobList()
    {
        string user = Unique();
        var site = await CompanyLoggedIn(user);
        await PostJob(site, "Jobs " + user, "Java", "Tester");
        Assert.Contains("Data Added Successfully!", site.Page);
        await site.Open("JOBVIEW.aspx");
        Assert.Contains("Jobs " + user, site.Page);
        Assert.Contains("Tester", site.Page);
    }

    [Fact]
    public async Task JobListPagesUpdatesAndDeletes()
    {
        string user = Unique();
        var site = await CompanyLoggedIn(user);
        await PostJob(site, "First " + user, "Java", "Tester");
        await PostJob(site, "Second " + user, "PHP", "Designer");
        await site.Open("JOBVIEW.aspx");
        Assert.Contains("First " + user, site.Page);
        // Targeting the FormView with "Page$2" asks it for its second page, where the test expects
        // the second job.
        await site.Post(null, ("__EVENTTARGET", Site.Prefix + "FormView1"), ("__EVENTARGUMENT", "Page$2"));
        Assert.Contains("Second " + user, site.Page);
        // In edit mode the company name appears as a text box value.
        await site.Post(null, ("__EVENTTARGET", Site.Prefix + "FormView1$EditButton"));
        Assert.Contains("value=\"Second " + user + "\"", site.Page);
        string edit = Site.Prefix + "FormView1$";
        // Post adds Site.Prefix to names like "FormView1$compNameTxt", giving the full names the
        // edit template's text boxes post under.
        await site.Post(null, ("__EVENTTARGET", edit + "UpdateButton"), ("FormView1$compNameTxt", "Changed " + user),
            ("FormView1$categoryTxt", "IT"), ("FormView1$roleTxt", "Lead"), ("FormView1$qualTxt", "MCA"),
            ("FormView1$requSkillTxt", "PHP"), ("FormView1$exSkill", "Git"), ("FormView1$ageTxt", "40"),
            ("FormView1$locTxt", "Pune"), ("FormView1$salaryTxt", "50000"), ("FormView1$workHourTxt", "9-5"),
            ("FormView1$jobDescTxt", "Lead things"), ("FormView1$lastDateTxt", "2027-02-28"));
        Assert.Contains("Record updated successfully", site.Page);
        // Opening the list again and paging back shows the change was stored, not just echoed by
        // the postback.
        await site.Open("JOBVIEW.aspx");
        await site.Post(null, ("__EVENTTARGET", Site.Prefix + "FormView1"), ("__EVENTARGUMENT", "Page$2"));
        Assert.Contains("Changed " + user, site.Page);
        Assert.Contains("Lead things", site.Page);
        // Deleting on page 2 must remove only the changed job; the first one stays.
        await site.Post(null, ("__EVENTTARGET", edit + "DeleteButton"));
        Assert.Contains("Record deleted successfully", site.Page);
        await site.Open("JOBVIEW.aspx");
        Assert.Contains("First " + user, site.Page);
        Assert.DoesNotContain("Changed " + user, site.Page);
    }

    [Fact]
    public async Task FullJobShowsTheJob()
    {
        string user = Unique();
        var site = await CompanyLoggedIn(user);
        await PostJob(site, "Full " + user, "Python", "Developer");
        await site.Open("JOBVIEW.aspx");
        // The first FullJob.aspx link in the list is taken.
        string link = Regex.Match(site.Page, "href=\"(FullJob.aspx\\?JobId=\\d+)\"").Groups[1].Value;
        await site.Open(link);
        Assert.Contains("Full " + user, site.Page);
        foreach (var shown in new[] { "Python", "Developer", "MCA", "Git", "30", "Pune", "Build things", "2027-01-31", DateTime.Now.Year.ToString() })
            Assert.Contains(shown, site.Page);
    }

    [Fact]
    public async Task StudentRegistrationGoesToEducation()
    {
        string user = Unique();
        var site = await StudentRegistered(user);
        Assert.EndsWith("/eduDetails.aspx", site.Location.AbsolutePath);
        Assert.Equal("?enrollNo=EN" + user, site.Location.Query);
        Assert.Contains(">EN" + user + "</option>", site.Page);
    }

    [Fact]
    public async Task EducationIsStoredOnceAnEnroll()
    {
        string user = Unique();
        var site = await StudentRegistered(user, "C#");
        // Choosing option 0 and then this student's option makes two changes of the list; the
        // second, for an enroll whose education is already saved, must bring the refusal and a
        // disabled addBtn.
        await site.Post(null, ("__EVENTTARGET", Site.Prefix + "DropDownId"), ("DropDownId", "0"));
        await site.Post(null, ("__EVENTTARGET", Site.Prefix + "DropDownId"), ("DropDownId", StudentValue(site.Page, user)));
        Assert.Contains("Sorry! This Enroll Already Updated", site.Page);
        Assert.Matches("<input type=\"submit\" name=\"[^\"]*addBtn\"[^>]*disabled=\"disabled\"", site.Page);
    }

    [Fact]
    public async Task StudentLoginShowsProfile()
    {
        string user = Unique();
        await StudentRegistered(user);
        var site = await StudentLoggedIn(user);
        Assert.EndsWith("/StudentProfile.aspx", site.Location.AbsolutePath);
        // "2001" is the birth year StudentRegistered sends.
        foreach (var shown in new[] { "First" + user + " Last", "Female", "9123456789", user + "@stu.example", "EN" + user,
            "7 Street " + user, "Baroda", "390001", "2001" })
            Assert.Contains(shown, site.Page);
    }

    [Fact]
    public async Task CompanySearchesStudentsAndViewsOne()
    {
        // The student lists the unique skill ahead of ", C#", so the search has to match part of
        // the stored skill text.
        string user = Unique(), skill = "Skill" + Unique();
        await StudentRegistered(user, skill + ", C#");
        // Both companies are registered and logged in before the loop; each repeats the same
        // search and view.
        foreach (var company in new[] { await CompanyLoggedIn(Unique()), await CompanyLoggedIn(Unique()) })
        {
            await company.Open("CompSearch.aspx");
            await company.Post("getSearchBtn", ("searchTxt", skill));
            Assert.Contains("EN" + user, company.Page);
            // The row button's PostBackUrl is opened with a GET instead of posting the button.
            await company.Open(RowButtonUrl(company.Page));
            Assert.EndsWith("/CompViewStudent.aspx", company.Location.AbsolutePath);
            foreach (var shown in new[] { "First" + user + " Last", "EN" + user, "7 Street " + user, "Baroda", "390001",
                "College " + user, "Computer", skill, "8.25", "8.5" })
                Assert.Contains(shown, company.Page);
        }
        var site = await CompanyLoggedIn(Unique());
        await site.Open("CompSearch.aspx");
        await site.Post("getSearchBtn", ("searchTxt", "Nobody" + Unique()));
        Assert.Contains("No Data Found!", site.Page);
    }

    [Fact]
    public async Task CompanyDownloadsTheResume()
    {
        string user = Unique();
        // A seeded generator gives the same 20000 bytes each run; Site.Body holds the response
        // before text decoding, so the download must match byte for byte.
        var resume = new byte[20000];
        new Random(7).NextBytes(resume);
        await StudentRegistered(user, "C#", resume);
        var site = await CompanyLoggedIn(Unique());
        // The student is picked by enroll number in the query, not through a search.
        await site.Open("CompViewStudent.aspx?enroll=EN" + user + "&stuId=0");
        await site.Post(null, ("__EVENTTARGET", Site.Prefix + "downloadResume"));
        Assert.Equal(resume, site.Body);
        await site.Open("CompViewStudent.aspx?enroll=EN" + user + "&stuId=0");
        await site.Post("viewBtn");
        Assert.EndsWith("/CompanyProfile.aspx", site.Location.AbsolutePath);
    }

    [Fact]
    public async Task StudentSeesJobsForTheirSkill()
    {
        string user = Unique();
        var company = await CompanyLoggedIn(Unique());
        await PostJob(company, "Hiring " + user, "C#", "Developer");
        await StudentRegistered(user, "C#, SQL");
        var site = await StudentLoggedIn(user);
        await site.Open("StudentJobView.aspx");
        // NotEmpty fails early when no option for this job is offered, since a failed match gives
        // "".
        string jobId = Regex.Match(site.Page, "<option value=\"(\\d+)\">Hiring " + user + "</option>").Groups[1].Value;
        Assert.NotEmpty(jobId);
        await site.Post("ddShowBtn", ("companydd", jobId));
        Assert.Contains("Hiring " + user, site.Page);
        await site.Post("searchBtn", ("getCompanyName", "Hiring " + user));
        Assert.Contains("Developer", site.Page);
        // Following the row's button must land on a page naming the same job id.
        await site.Open(RowButtonUrl(site.Page));
        Assert.Contains("Job id : " + jobId, site.Page);
        await site.Open("StudentJobView.aspx");
        await site.Post("searchBtn", ("getCompanyName", "Nobody" + Unique()));
        Assert.Contains("No Data Found!", site.Page);
    }

    [Fact]
    public async Task LogoutEndsTheSession()
    {
        string user = Unique();
        var company = await CompanyLoggedIn(user);
        // CompanyLoggedIn leaves the profile page loaded, so its logoutBtn is posted.
        await company.Post("logoutBtn");
        Assert.EndsWith("/CompanyLogin.aspx", company.Location.AbsolutePath);
        await company.Open("CompanyProfile.aspx");
        Assert.DoesNotContain("Comp " + user, company.Page);
        foreach (var page in new[] { "CompanyProfile.aspx", "AddJob.aspx", "JOBVIEW.aspx", "CompViewStudent.aspx" })
        {
            await company.Open(page);
            Assert.EndsWith("/CompanyLogin.aspx", company.Location.AbsolutePath);
        }
        // The same user name is registered as a student, whose logout is checked the same way
        // against login.aspx.
        await StudentRegistered(user);
        var student = await StudentLoggedIn(user);
        await student.Post("logoutBtn");
        Assert.EndsWith("/login.aspx", student.Location.AbsolutePath);
        await student.Open("StudentProfile.aspx");
        Assert.DoesNotContain("EN" + user, student.Page);
        foreach (var page in new[] { "StudentProfile.aspx", "StudentJobView.aspx" })
        {
            await student.Open(page);
            Assert.EndsWith("/login.aspx", student.Location.AbsolutePath);
        }
    }
}
